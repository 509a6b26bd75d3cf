-- Stand-in for the web portal's database server (BD.ConectarBaseDatosFactuWeb: fixed host
-- servidor-web.example), which can't be had here. cargar.sh loads this into the local MariaDB as
-- factuweb_pruebas, the name BD.CargarListaClientesFactuWeb gives, with the fixed account of BD.cs.
-- Only the tables and columns the program reads and writes.
SET NAMES utf8mb4;

CREATE TABLE web_usuario (
  usr_ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  usr_Mail VARCHAR(100),
  usr_Nombre VARCHAR(100),
  usr_TipoDoc INT,
  usr_NroDoc VARCHAR(20),
  usr_Clave VARCHAR(40),
  usr_ClaveTemp VARCHAR(40),
  usr_ID_Principal INT
);

CREATE TABLE web_alumno (
  aluusr_ID INT NOT NULL,
  alu_Matricula VARCHAR(12) NOT NULL,
  alu_Nombre VARCHAR(100),
  PRIMARY KEY (aluusr_ID, alu_Matricula)
);

CREATE TABLE sec_boletin (
  btnalu_Matricula VARCHAR(12),
  btn_Anio INT,
  btn_Curso VARCHAR(10),
  btn_NombreCurso VARCHAR(100),
  btn_Periodo01 VARCHAR(10), btn_Periodo02 VARCHAR(10), btn_Periodo03 VARCHAR(10), btn_Periodo04 VARCHAR(10),
  btn_Periodo05 VARCHAR(10), btn_Periodo06 VARCHAR(10), btn_Periodo07 VARCHAR(10), btn_Periodo08 VARCHAR(10),
  btn_Periodo09 VARCHAR(10), btn_Periodo10 VARCHAR(10)
);

CREATE TABLE sec_notas (
  notalu_Matricula VARCHAR(12),
  not_Anio INT,
  not_Orden INT,
  not_Materia VARCHAR(10),
  not_NombreMateria VARCHAR(100),
  not_Curso VARCHAR(10),
  not_Nota01 VARCHAR(20), not_Nota02 VARCHAR(20), not_Nota03 VARCHAR(20), not_Nota04 VARCHAR(20),
  not_Nota05 VARCHAR(20), not_Nota06 VARCHAR(20), not_Nota07 VARCHAR(20), not_Nota08 VARCHAR(20),
  not_Nota09 VARCHAR(20), not_Nota10 VARCHAR(20)
);

CREATE TABLE sec_bol_orient (
  boralu_Matricula VARCHAR(12),
  bor_Anio INT,
  bor_Periodo VARCHAR(10),
  bor_OrdenPeriodo INT,
  bor_Curso VARCHAR(10),
  bor_NombreCurso VARCHAR(100)
);

CREATE TABLE sec_notas_orient (
  noralu_Matricula VARCHAR(12),
  nor_Anio INT,
  nor_Periodo VARCHAR(10),
  nor_Orden INT,
  nor_Materia VARCHAR(10),
  nor_NombreMateria VARCHAR(100),
  nor_Curso VARCHAR(10),
  nor_Nota01 VARCHAR(100),
  nor_Nota02 VARCHAR(100),
  nor_Nota03 VARCHAR(100),
  nor_OrdenPeriodo INT,
  nor_NombreCurso VARCHAR(100)
);

CREATE TABLE sec_parte (
  paralu_Matricula VARCHAR(12),
  par_Fecha DATE,
  par_Causa VARCHAR(70),
  par_Cantidad DECIMAL(5,2),
  par_Es_Sancion TINYINT,
  par_Justif TINYINT,
  par_Descripcion VARCHAR(100)
);

-- Billing data of the collections system: the program only asks whether a user has any.
CREATE TABLE web_boleta (bolusr_ID INT);
CREATE TABLE web_cuenta (ctausr_ID INT);
CREATE TABLE web_factura (facusr_ID INT);
