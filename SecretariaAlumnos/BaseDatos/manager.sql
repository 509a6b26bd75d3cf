-- Manager database (Config.xml <BaseManager>, manager_Sec by default): users, profiles, permissions,
-- licence parameters, terminals and the list of school databases.
-- par_Version starts before 1.0.1, so BD.ActualizarBaseManager (BD_ActualizarBaseManager.cs) runs every block on the first
-- data connection: it adds its own acceso/permiso rows and the column parametros.par_NombreBase.
SET NAMES utf8mb4;

CREATE TABLE usuario (
  usu_nombre VARCHAR(15) NOT NULL PRIMARY KEY,
  usu_descripcion VARCHAR(50),
  usu_Pass BLOB,
  usuprf_codigo INT,
  usu_Resp VARCHAR(15)
);

CREATE TABLE perfil (
  prf_codigo INT NOT NULL PRIMARY KEY,
  prf_descripcion VARCHAR(50)
);

CREATE TABLE acceso (
  acc_codigo VARCHAR(4) NOT NULL PRIMARY KEY,
  acc_menu VARCHAR(50),
  acc_descripcion VARCHAR(100),
  acc_accion VARCHAR(50)
);

CREATE TABLE permiso (
  prmprf_codigo INT NOT NULL,
  prmacc_codigo VARCHAR(4) NOT NULL,
  PRIMARY KEY (prmprf_codigo, prmacc_codigo)
);

-- Single row. par_leyenda_adic is the client code that BD.ValidarCliente looks up: it ships empty.
CREATE TABLE parametros (
  par_Version VARCHAR(10),
  par_leyenda_adic VARCHAR(50),
  par_terminales INT,
  par_cuitempresa VARCHAR(13)
);

CREATE TABLE terminal (
  ter_nombre_pc VARCHAR(50) NOT NULL PRIMARY KEY
);

CREATE TABLE base (
  bas_Nombre VARCHAR(64) NOT NULL,
  bas_servidor VARCHAR(64) NOT NULL,
  bas_Anio INT,
  bas_descripcion VARCHAR(100),
  PRIMARY KEY (bas_Nombre, bas_servidor)
);

INSERT INTO parametros (par_Version, par_leyenda_adic, par_terminales) VALUES ('1.0.0', '', 0);

INSERT INTO perfil (prf_codigo, prf_descripcion) VALUES (1, 'Administrador');

-- Password as the program stores it: AES_ENCRYPT with Init.glbClaveEncriptar.
INSERT INTO usuario (usu_nombre, usu_descripcion, usu_Pass, usuprf_codigo) VALUES
  ('admin', 'Administrador', AES_ENCRYPT('admin', 'CLAVE_ENCRIPTAR_PLACEHOLDER'), 1);

-- Lock marker of BD_Validaciones.cs: usu_Resp = 'XYZ' means locked, 'Sistema' unlocked. It has no password.
INSERT INTO usuario (usu_nombre, usu_Resp) VALUES ('XYZ', 'Sistema');

-- Codes checked with PermisoAcceso that the upgrade does not add (BD_ActualizarBaseManager.cs adds the rest).
INSERT INTO acceso (acc_codigo, acc_menu, acc_descripcion, acc_accion) VALUES
  ('0000', 'Parámetros', 'Tablas', 'Acceso'),
  ('0151', 'Parámetros - Tablas', 'Secciones - Períodos', 'Agregar'),
  ('0152', 'Parámetros - Tablas', 'Secciones - Períodos', 'Modificar'),
  ('0153', 'Parámetros - Tablas', 'Secciones - Períodos', 'Eliminar'),
  ('0161', 'Parámetros - Tablas', 'Secciones - Días Hábiles', 'Modificar'),
  ('0251', 'Parámetros - Tablas', 'Materias por Curso', 'Agregar'),
  ('0252', 'Parámetros - Tablas', 'Materias por Curso', 'Modificar'),
  ('0253', 'Parámetros - Tablas', 'Materias por Curso', 'Eliminar'),
  ('0710', 'Parámetros', 'Variables', 'Acceso'),
  ('0720', 'Parámetros', 'Datos Certificados', 'Acceso'),
  ('0730', 'Parámetros', 'Ordenamiento de Legajos', 'Acceso'),
  ('0740', 'Parámetros', 'Tipos de Notas', 'Acceso'),
  ('0750', 'Parámetros', 'Validación de Promedios', 'Acceso'),
  ('1000', 'Legajos', 'Legajos', 'Acceso'),
  ('1011', 'Legajos', 'Familia', 'Modificar'),
  ('1021', 'Legajos', 'Inasistencias', 'Modificar'),
  ('1031', 'Legajos', 'Materias Pendientes', 'Agregar'),
  ('1032', 'Legajos', 'Materias Pendientes', 'Modificar'),
  ('1033', 'Legajos', 'Materias Pendientes', 'Eliminar'),
  ('1041', 'Legajos', 'Datos Certificado', 'Modificar'),
  ('1051', 'Legajos', 'Ficha Médica', 'Modificar'),
  ('1071', 'Legajos', 'Observaciones', 'Modificar'),
  ('1500', 'Docentes', 'Docentes', 'Acceso'),
  ('1501', 'Docentes', 'Docentes', 'Agregar'),
  ('1502', 'Docentes', 'Docentes', 'Modificar'),
  ('1503', 'Docentes', 'Docentes', 'Eliminar'),
  ('1504', 'Docentes', 'Docentes', 'Imprimir'),
  ('1505', 'Docentes', 'Docentes', 'Campo Memo'),
  ('2110', 'Evaluaciones', 'Notas Parciales - Carga por Alumno', 'Acceso'),
  ('2120', 'Evaluaciones', 'Notas Parciales - Carga por Curso/Materia', 'Acceso'),
  ('2130', 'Evaluaciones', 'Notas Parciales - Baja de Notas', 'Acceso'),
  ('2140', 'Evaluaciones', 'Notas Parciales - Pasaje a Nota Final', 'Acceso'),
  ('2210', 'Evaluaciones', 'Notas Finales - Carga por Alumno', 'Acceso'),
  ('2220', 'Evaluaciones', 'Notas Finales - Carga por Curso/Materia', 'Acceso'),
  ('2230', 'Evaluaciones', 'Notas Finales - Promedios', 'Acceso'),
  ('2240', 'Evaluaciones', 'Notas Finales - Nota Definitiva', 'Acceso'),
  ('2250', 'Evaluaciones', 'Notas Finales - Pasaje a Certificado por Legajo', 'Acceso'),
  ('2260', 'Evaluaciones', 'Notas Finales - Pasaje a Certificado por Curso', 'Acceso'),
  ('2310', 'Evaluaciones', 'Evaluaciones Pendientes', 'Acceso'),
  ('2410', 'Evaluaciones', 'Notas Orientadoras - Carga por Legajo', 'Acceso'),
  ('2420', 'Evaluaciones', 'Notas Orientadoras - Carga por Curso/Materia', 'Acceso'),
  ('3110', 'Partes', 'Partes de Inasistencias', 'Acceso'),
  ('3111', 'Partes', 'Partes de Inasistencias', 'Agregar'),
  ('3112', 'Partes', 'Partes de Inasistencias', 'Modificar'),
  ('3113', 'Partes', 'Partes de Inasistencias', 'Eliminar'),
  ('3114', 'Partes', 'Partes de Inasistencias', 'Imprimir'),
  ('3210', 'Partes', 'Partes de Sanciones', 'Acceso'),
  ('3211', 'Partes', 'Partes de Sanciones', 'Agregar'),
  ('3212', 'Partes', 'Partes de Sanciones', 'Modificar'),
  ('3213', 'Partes', 'Partes de Sanciones', 'Eliminar'),
  ('3214', 'Partes', 'Partes de Sanciones', 'Imprimir'),
  ('4110', 'Certificados', 'Alta y Edición de Certificados', 'Acceso'),
  ('4111', 'Certificados', 'Alta y Edición de Certificados', 'Agregar'),
  ('4112', 'Certificados', 'Alta y Edición de Certificados', 'Modificar'),
  ('4113', 'Certificados', 'Alta y Edición de Certificados', 'Eliminar'),
  ('4114', 'Certificados', 'Alta y Edición de Certificados', 'Datos Certif.'),
  ('4115', 'Certificados', 'Alta y Edición de Certificados', 'Copiar'),
  ('4116', 'Certificados', 'Alta y Edición de Certificados', 'Limpiar Certif.'),
  ('4210', 'Certificados', 'Emisión de Certificados', 'Acceso'),
  ('5100', 'Informes', 'Ficha Pedagógica', 'Acceso'),
  ('5200', 'Informes', 'Planillas por Curso', 'Acceso'),
  ('5310', 'Informes', 'Planillas con Evaluaciones Parciales', 'Acceso'),
  ('5320', 'Informes', 'Planillas con Evaluaciones Finales', 'Acceso'),
  ('5330', 'Informes', 'Planillas con Evaluaciones Orientadoras', 'Acceso'),
  ('5400', 'Informes', 'Listado de Alumnos', 'Acceso'),
  ('5510', 'Informes', 'Boletines de Calificaciones', 'Acceso'),
  ('5520', 'Informes', 'Boletines de Inasistencias', 'Acceso'),
  ('5530', 'Informes', 'Boletines de Amonestaciones', 'Acceso');

-- Codes checked by the record and tables screens (frmLegajos, frmTablas).
INSERT INTO acceso (acc_codigo, acc_menu, acc_descripcion, acc_accion) VALUES
  ('0110', 'Parámetros - Tablas', 'Secciones', 'Agregar'),
  ('0120', 'Parámetros - Tablas', 'Secciones', 'Modificar'),
  ('0130', 'Parámetros - Tablas', 'Secciones', 'Eliminar'),
  ('0150', 'Parámetros - Tablas', 'Secciones - Períodos', 'Acceso'),
  ('0160', 'Parámetros - Tablas', 'Secciones - Días Hábiles', 'Acceso'),
  ('0170', 'Parámetros - Tablas', 'Secciones - Feriados', 'Acceso'),
  ('0180', 'Parámetros - Tablas', 'Secciones - Observaciones', 'Acceso'),
  ('0210', 'Parámetros - Tablas', 'Cursos', 'Agregar'),
  ('0220', 'Parámetros - Tablas', 'Cursos', 'Modificar'),
  ('0230', 'Parámetros - Tablas', 'Cursos', 'Eliminar'),
  ('0250', 'Parámetros - Tablas', 'Materias por Curso', 'Acceso'),
  ('0310', 'Parámetros - Tablas', 'Materias', 'Agregar'),
  ('0320', 'Parámetros - Tablas', 'Materias', 'Modificar'),
  ('0330', 'Parámetros - Tablas', 'Materias', 'Eliminar'),
  ('0410', 'Parámetros - Tablas', 'Inasistencias', 'Agregar'),
  ('0420', 'Parámetros - Tablas', 'Inasistencias', 'Modificar'),
  ('0430', 'Parámetros - Tablas', 'Inasistencias', 'Eliminar'),
  ('0510', 'Parámetros - Tablas', 'Notas Orientadoras', 'Agregar'),
  ('0520', 'Parámetros - Tablas', 'Notas Orientadoras', 'Modificar'),
  ('0530', 'Parámetros - Tablas', 'Notas Orientadoras', 'Eliminar'),
  ('1001', 'Legajos', 'Legajos', 'Agregar'),
  ('1002', 'Legajos', 'Legajos', 'Modificar'),
  ('1003', 'Legajos', 'Legajos', 'Eliminar'),
  ('1010', 'Legajos', 'Familia', 'Acceso'),
  ('1020', 'Legajos', 'Inasistencias', 'Acceso'),
  ('1030', 'Legajos', 'Materias Pendientes', 'Acceso'),
  ('1040', 'Legajos', 'Datos Certificado', 'Acceso'),
  ('1050', 'Legajos', 'Ficha Médica', 'Acceso'),
  ('1070', 'Legajos', 'Observaciones', 'Acceso');

INSERT INTO permiso (prmprf_codigo, prmacc_codigo) SELECT 1, acc_codigo FROM acceso;
