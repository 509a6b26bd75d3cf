namespace Secretaría_Alumnos
{
    partial class frmTablas
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.tctTablas = new System.Windows.Forms.TabControl();
            this.tabSecciones = new System.Windows.Forms.TabPage();
            this.grdSecciones = new System.Windows.Forms.DataGridView();
            this.colSecCodigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSecDescripcion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSecNombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmdPeriodos = new System.Windows.Forms.Button();
            this.cmdDiasHabiles = new System.Windows.Forms.Button();
            this.cmdFeriados = new System.Windows.Forms.Button();
            this.cmdObservaciones = new System.Windows.Forms.Button();
            this.cmdColumnasNotParc = new System.Windows.Forms.Button();
            this.tabCursos = new System.Windows.Forms.TabPage();
            this.grdCursos = new System.Windows.Forms.DataGridView();
            this.colCurCodigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCurDescripcion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCurSeccion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmdCursosMaterias = new System.Windows.Forms.Button();
            this.tabMaterias = new System.Windows.Forms.TabPage();
            this.grdMaterias = new System.Windows.Forms.DataGridView();
            this.colMatCodigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMatDescripcion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMatAbreviatura = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabInasistencias = new System.Windows.Forms.TabPage();
            this.grdInasistencias = new System.Windows.Forms.DataGridView();
            this.colInaCodigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colInaDescripcion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colInaCantidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colInaAbreviatura = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabNotasOrientadoras = new System.Windows.Forms.TabPage();
            this.grdNotasOrientadoras = new System.Windows.Forms.DataGridView();
            this.colNotCodigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNotDescripcion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabLocalidades = new System.Windows.Forms.TabPage();
            this.grdLocalidades = new System.Windows.Forms.DataGridView();
            this.colLocId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLocCodigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLocDescripcion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLocProvincia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmdAgregar = new System.Windows.Forms.Button();
            this.cmdModificar = new System.Windows.Forms.Button();
            this.cmdEliminar = new System.Windows.Forms.Button();
            this.cmdSalir = new System.Windows.Forms.Button();
            this.tctTablas.SuspendLayout();
            this.tabSecciones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSecciones)).BeginInit();
            this.tabCursos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCursos)).BeginInit();
            this.tabMaterias.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMaterias)).BeginInit();
            this.tabInasistencias.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdInasistencias)).BeginInit();
            this.tabNotasOrientadoras.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdNotasOrientadoras)).BeginInit();
            this.tabLocalidades.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdLocalidades)).BeginInit();
            this.SuspendLayout();
            // 
            // tctTablas
            // 
            this.tctTablas.Controls.Add(this.tabSecciones);
            this.tctTablas.Controls.Add(this.tabCursos);
            this.tctTablas.Controls.Add(this.tabMaterias);
            this.tctTablas.Controls.Add(this.tabInasistencias);
            this.tctTablas.Controls.Add(this.tabNotasOrientadoras);
            this.tctTablas.Controls.Add(this.tabLocalidades);
            this.tctTablas.Location = new System.Drawing.Point(5, 5);
            this.tctTablas.Name = "tctTablas";
            this.tctTablas.SelectedIndex = 0;
            this.tctTablas.Size = new System.Drawing.Size(590, 365);
            this.tctTablas.TabIndex = 0;
            // 
            // tabSecciones
            // 
            this.tabSecciones.Controls.Add(this.grdSecciones);
            this.tabSecciones.Controls.Add(this.cmdPeriodos);
            this.tabSecciones.Controls.Add(this.cmdDiasHabiles);
            this.tabSecciones.Controls.Add(this.cmdFeriados);
            this.tabSecciones.Controls.Add(this.cmdObservaciones);
            this.tabSecciones.Controls.Add(this.cmdColumnasNotParc);
            this.tabSecciones.Location = new System.Drawing.Point(4, 22);
            this.tabSecciones.Name = "tabSecciones";
            this.tabSecciones.Size = new System.Drawing.Size(582, 339);
            this.tabSecciones.TabIndex = 0;
            this.tabSecciones.Text = "Secciones";
            this.tabSecciones.UseVisualStyleBackColor = true;
            // 
            // grdSecciones
            // 
            this.grdSecciones.AllowUserToAddRows = false;
            this.grdSecciones.AllowUserToDeleteRows = false;
            this.grdSecciones.AllowUserToResizeRows = false;
            this.grdSecciones.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdSecciones.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSecCodigo,
            this.colSecDescripcion,
            this.colSecNombre});
            this.grdSecciones.Location = new System.Drawing.Point(6, 6);
            this.grdSecciones.MultiSelect = false;
            this.grdSecciones.Name = "grdSecciones";
            this.grdSecciones.ReadOnly = true;
            this.grdSecciones.RowHeadersVisible = false;
            this.grdSecciones.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdSecciones.Size = new System.Drawing.Size(570, 285);
            this.grdSecciones.TabIndex = 0;
            // 
            // colSecCodigo
            // 
            this.colSecCodigo.HeaderText = "Código";
            this.colSecCodigo.Name = "colSecCodigo";
            this.colSecCodigo.ReadOnly = true;
            this.colSecCodigo.Width = 60;
            // 
            // colSecDescripcion
            // 
            this.colSecDescripcion.HeaderText = "Descripción";
            this.colSecDescripcion.Name = "colSecDescripcion";
            this.colSecDescripcion.ReadOnly = true;
            this.colSecDescripcion.Width = 250;
            // 
            // colSecNombre
            // 
            this.colSecNombre.HeaderText = "Nombre";
            this.colSecNombre.Name = "colSecNombre";
            this.colSecNombre.ReadOnly = true;
            this.colSecNombre.Width = 236;
            // 
            // cmdPeriodos
            // 
            this.cmdPeriodos.Location = new System.Drawing.Point(6, 297);
            this.cmdPeriodos.Name = "cmdPeriodos";
            this.cmdPeriodos.Size = new System.Drawing.Size(108, 32);
            this.cmdPeriodos.TabIndex = 1;
            this.cmdPeriodos.Text = "Períodos";
            this.cmdPeriodos.UseVisualStyleBackColor = true;
            this.cmdPeriodos.Click += new System.EventHandler(this.cmdPeriodos_Click);
            // 
            // cmdDiasHabiles
            // 
            this.cmdDiasHabiles.Location = new System.Drawing.Point(120, 297);
            this.cmdDiasHabiles.Name = "cmdDiasHabiles";
            this.cmdDiasHabiles.Size = new System.Drawing.Size(108, 32);
            this.cmdDiasHabiles.TabIndex = 2;
            this.cmdDiasHabiles.Text = "Días Hábiles";
            this.cmdDiasHabiles.UseVisualStyleBackColor = true;
            this.cmdDiasHabiles.Click += new System.EventHandler(this.cmdDiasHabiles_Click);
            // 
            // cmdFeriados
            // 
            this.cmdFeriados.Location = new System.Drawing.Point(234, 297);
            this.cmdFeriados.Name = "cmdFeriados";
            this.cmdFeriados.Size = new System.Drawing.Size(108, 32);
            this.cmdFeriados.TabIndex = 3;
            this.cmdFeriados.Text = "Feriados";
            this.cmdFeriados.UseVisualStyleBackColor = true;
            this.cmdFeriados.Click += new System.EventHandler(this.cmdFeriados_Click);
            // 
            // cmdObservaciones
            // 
            this.cmdObservaciones.Location = new System.Drawing.Point(348, 297);
            this.cmdObservaciones.Name = "cmdObservaciones";
            this.cmdObservaciones.Size = new System.Drawing.Size(108, 32);
            this.cmdObservaciones.TabIndex = 4;
            this.cmdObservaciones.Text = "Observaciones";
            this.cmdObservaciones.UseVisualStyleBackColor = true;
            this.cmdObservaciones.Click += new System.EventHandler(this.cmdObservaciones_Click);
            // 
            // cmdColumnasNotParc
            // 
            this.cmdColumnasNotParc.Location = new System.Drawing.Point(462, 297);
            this.cmdColumnasNotParc.Name = "cmdColumnasNotParc";
            this.cmdColumnasNotParc.Size = new System.Drawing.Size(108, 32);
            this.cmdColumnasNotParc.TabIndex = 5;
            this.cmdColumnasNotParc.Text = "Columnas N. Parc.";
            this.cmdColumnasNotParc.UseVisualStyleBackColor = true;
            this.cmdColumnasNotParc.Click += new System.EventHandler(this.cmdColumnasNotParc_Click);
            // 
            // tabCursos
            // 
            this.tabCursos.Controls.Add(this.grdCursos);
            this.tabCursos.Controls.Add(this.cmdCursosMaterias);
            this.tabCursos.Location = new System.Drawing.Point(4, 22);
            this.tabCursos.Name = "tabCursos";
            this.tabCursos.Size = new System.Drawing.Size(582, 339);
            this.tabCursos.TabIndex = 1;
            this.tabCursos.Text = "Cursos";
            this.tabCursos.UseVisualStyleBackColor = true;
            // 
            // grdCursos
            // 
            this.grdCursos.AllowUserToAddRows = false;
            this.grdCursos.AllowUserToDeleteRows = false;
            this.grdCursos.AllowUserToResizeRows = false;
            this.grdCursos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdCursos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCurCodigo,
            this.colCurDescripcion,
            this.colCurSeccion});
            this.grdCursos.Location = new System.Drawing.Point(6, 6);
            this.grdCursos.MultiSelect = false;
            this.grdCursos.Name = "grdCursos";
            this.grdCursos.ReadOnly = true;
            this.grdCursos.RowHeadersVisible = false;
            this.grdCursos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdCursos.Size = new System.Drawing.Size(570, 285);
            this.grdCursos.TabIndex = 0;
            // 
            // colCurCodigo
            // 
            this.colCurCodigo.HeaderText = "Código";
            this.colCurCodigo.Name = "colCurCodigo";
            this.colCurCodigo.ReadOnly = true;
            this.colCurCodigo.Width = 60;
            // 
            // colCurDescripcion
            // 
            this.colCurDescripcion.HeaderText = "Descripción";
            this.colCurDescripcion.Name = "colCurDescripcion";
            this.colCurDescripcion.ReadOnly = true;
            this.colCurDescripcion.Width = 330;
            // 
            // colCurSeccion
            // 
            this.colCurSeccion.HeaderText = "Sección";
            this.colCurSeccion.Name = "colCurSeccion";
            this.colCurSeccion.ReadOnly = true;
            this.colCurSeccion.Width = 156;
            // 
            // cmdCursosMaterias
            // 
            this.cmdCursosMaterias.Location = new System.Drawing.Point(6, 297);
            this.cmdCursosMaterias.Name = "cmdCursosMaterias";
            this.cmdCursosMaterias.Size = new System.Drawing.Size(130, 32);
            this.cmdCursosMaterias.TabIndex = 1;
            this.cmdCursosMaterias.Text = "Materias del Curso";
            this.cmdCursosMaterias.UseVisualStyleBackColor = true;
            this.cmdCursosMaterias.Click += new System.EventHandler(this.cmdCursosMaterias_Click);
            // 
            // tabMaterias
            // 
            this.tabMaterias.Controls.Add(this.grdMaterias);
            this.tabMaterias.Location = new System.Drawing.Point(4, 22);
            this.tabMaterias.Name = "tabMaterias";
            this.tabMaterias.Size = new System.Drawing.Size(582, 339);
            this.tabMaterias.TabIndex = 2;
            this.tabMaterias.Text = "Materias";
            this.tabMaterias.UseVisualStyleBackColor = true;
            // 
            // grdMaterias
            // 
            this.grdMaterias.AllowUserToAddRows = false;
            this.grdMaterias.AllowUserToDeleteRows = false;
            this.grdMaterias.AllowUserToResizeRows = false;
            this.grdMaterias.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdMaterias.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colMatCodigo,
            this.colMatDescripcion,
            this.colMatAbreviatura});
            this.grdMaterias.Location = new System.Drawing.Point(6, 6);
            this.grdMaterias.MultiSelect = false;
            this.grdMaterias.Name = "grdMaterias";
            this.grdMaterias.ReadOnly = true;
            this.grdMaterias.RowHeadersVisible = false;
            this.grdMaterias.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdMaterias.Size = new System.Drawing.Size(570, 327);
            this.grdMaterias.TabIndex = 0;
            // 
            // colMatCodigo
            // 
            this.colMatCodigo.HeaderText = "Código";
            this.colMatCodigo.Name = "colMatCodigo";
            this.colMatCodigo.ReadOnly = true;
            this.colMatCodigo.Width = 60;
            // 
            // colMatDescripcion
            // 
            this.colMatDescripcion.HeaderText = "Descripción";
            this.colMatDescripcion.Name = "colMatDescripcion";
            this.colMatDescripcion.ReadOnly = true;
            this.colMatDescripcion.Width = 330;
            // 
            // colMatAbreviatura
            // 
            this.colMatAbreviatura.HeaderText = "Abreviatura";
            this.colMatAbreviatura.Name = "colMatAbreviatura";
            this.colMatAbreviatura.ReadOnly = true;
            this.colMatAbreviatura.Width = 156;
            // 
            // tabInasistencias
            // 
            this.tabInasistencias.Controls.Add(this.grdInasistencias);
            this.tabInasistencias.Location = new System.Drawing.Point(4, 22);
            this.tabInasistencias.Name = "tabInasistencias";
            this.tabInasistencias.Size = new System.Drawing.Size(582, 339);
            this.tabInasistencias.TabIndex = 3;
            this.tabInasistencias.Text = "Inasistencias";
            this.tabInasistencias.UseVisualStyleBackColor = true;
            // 
            // grdInasistencias
            // 
            this.grdInasistencias.AllowUserToAddRows = false;
            this.grdInasistencias.AllowUserToDeleteRows = false;
            this.grdInasistencias.AllowUserToResizeRows = false;
            this.grdInasistencias.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdInasistencias.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colInaCodigo,
            this.colInaDescripcion,
            this.colInaCantidad,
            this.colInaAbreviatura});
            this.grdInasistencias.Location = new System.Drawing.Point(6, 6);
            this.grdInasistencias.MultiSelect = false;
            this.grdInasistencias.Name = "grdInasistencias";
            this.grdInasistencias.ReadOnly = true;
            this.grdInasistencias.RowHeadersVisible = false;
            this.grdInasistencias.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdInasistencias.Size = new System.Drawing.Size(570, 327);
            this.grdInasistencias.TabIndex = 0;
            // 
            // colInaCodigo
            // 
            this.colInaCodigo.HeaderText = "Código";
            this.colInaCodigo.Name = "colInaCodigo";
            this.colInaCodigo.ReadOnly = true;
            this.colInaCodigo.Width = 60;
            // 
            // colInaDescripcion
            // 
            this.colInaDescripcion.HeaderText = "Descripción";
            this.colInaDescripcion.Name = "colInaDescripcion";
            this.colInaDescripcion.ReadOnly = true;
            this.colInaDescripcion.Width = 300;
            // 
            // colInaCantidad
            // 
            this.colInaCantidad.HeaderText = "Cantidad";
            this.colInaCantidad.Name = "colInaCantidad";
            this.colInaCantidad.ReadOnly = true;
            this.colInaCantidad.Width = 80;
            // 
            // colInaAbreviatura
            // 
            this.colInaAbreviatura.HeaderText = "Abreviatura";
            this.colInaAbreviatura.Name = "colInaAbreviatura";
            this.colInaAbreviatura.ReadOnly = true;
            this.colInaAbreviatura.Width = 106;
            // 
            // tabNotasOrientadoras
            // 
            this.tabNotasOrientadoras.Controls.Add(this.grdNotasOrientadoras);
            this.tabNotasOrientadoras.Location = new System.Drawing.Point(4, 22);
            this.tabNotasOrientadoras.Name = "tabNotasOrientadoras";
            this.tabNotasOrientadoras.Size = new System.Drawing.Size(582, 339);
            this.tabNotasOrientadoras.TabIndex = 4;
            this.tabNotasOrientadoras.Text = "Notas Orientadoras";
            this.tabNotasOrientadoras.UseVisualStyleBackColor = true;
            // 
            // grdNotasOrientadoras
            // 
            this.grdNotasOrientadoras.AllowUserToAddRows = false;
            this.grdNotasOrientadoras.AllowUserToDeleteRows = false;
            this.grdNotasOrientadoras.AllowUserToResizeRows = false;
            this.grdNotasOrientadoras.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdNotasOrientadoras.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colNotCodigo,
            this.colNotDescripcion});
            this.grdNotasOrientadoras.Location = new System.Drawing.Point(6, 6);
            this.grdNotasOrientadoras.MultiSelect = false;
            this.grdNotasOrientadoras.Name = "grdNotasOrientadoras";
            this.grdNotasOrientadoras.ReadOnly = true;
            this.grdNotasOrientadoras.RowHeadersVisible = false;
            this.grdNotasOrientadoras.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdNotasOrientadoras.Size = new System.Drawing.Size(570, 327);
            this.grdNotasOrientadoras.TabIndex = 0;
            // 
            // colNotCodigo
            // 
            this.colNotCodigo.HeaderText = "Código";
            this.colNotCodigo.Name = "colNotCodigo";
            this.colNotCodigo.ReadOnly = true;
            this.colNotCodigo.Width = 60;
            // 
            // colNotDescripcion
            // 
            this.colNotDescripcion.HeaderText = "Descripción";
            this.colNotDescripcion.Name = "colNotDescripcion";
            this.colNotDescripcion.ReadOnly = true;
            this.colNotDescripcion.Width = 486;
            // 
            // tabLocalidades
            // 
            this.tabLocalidades.Controls.Add(this.grdLocalidades);
            this.tabLocalidades.Location = new System.Drawing.Point(4, 22);
            this.tabLocalidades.Name = "tabLocalidades";
            this.tabLocalidades.Size = new System.Drawing.Size(582, 339);
            this.tabLocalidades.TabIndex = 5;
            this.tabLocalidades.Text = "Localidades";
            this.tabLocalidades.UseVisualStyleBackColor = true;
            // 
            // grdLocalidades
            // 
            this.grdLocalidades.AllowUserToAddRows = false;
            this.grdLocalidades.AllowUserToDeleteRows = false;
            this.grdLocalidades.AllowUserToResizeRows = false;
            this.grdLocalidades.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdLocalidades.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colLocId,
            this.colLocCodigo,
            this.colLocDescripcion,
            this.colLocProvincia});
            this.grdLocalidades.Location = new System.Drawing.Point(6, 6);
            this.grdLocalidades.MultiSelect = false;
            this.grdLocalidades.Name = "grdLocalidades";
            this.grdLocalidades.ReadOnly = true;
            this.grdLocalidades.RowHeadersVisible = false;
            this.grdLocalidades.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdLocalidades.Size = new System.Drawing.Size(570, 327);
            this.grdLocalidades.TabIndex = 0;
            // 
            // colLocId
            // 
            this.colLocId.HeaderText = "Id";
            this.colLocId.Name = "colLocId";
            this.colLocId.ReadOnly = true;
            this.colLocId.Visible = false;
            this.colLocId.Width = 40;
            // 
            // colLocCodigo
            // 
            this.colLocCodigo.HeaderText = "Código Postal";
            this.colLocCodigo.Name = "colLocCodigo";
            this.colLocCodigo.ReadOnly = true;
            this.colLocCodigo.Width = 90;
            // 
            // colLocDescripcion
            // 
            this.colLocDescripcion.HeaderText = "Descripción";
            this.colLocDescripcion.Name = "colLocDescripcion";
            this.colLocDescripcion.ReadOnly = true;
            this.colLocDescripcion.Width = 300;
            // 
            // colLocProvincia
            // 
            this.colLocProvincia.HeaderText = "Provincia";
            this.colLocProvincia.Name = "colLocProvincia";
            this.colLocProvincia.ReadOnly = true;
            this.colLocProvincia.Width = 156;
            // 
            // cmdAgregar
            // 
            this.cmdAgregar.Image = global::Secretaría_Alumnos.Properties.Resources.add_24;
            this.cmdAgregar.Location = new System.Drawing.Point(5, 376);
            this.cmdAgregar.Name = "cmdAgregar";
            this.cmdAgregar.Size = new System.Drawing.Size(82, 32);
            this.cmdAgregar.TabIndex = 1;
            this.cmdAgregar.Text = "Agregar";
            this.cmdAgregar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdAgregar.UseVisualStyleBackColor = true;
            this.cmdAgregar.Click += new System.EventHandler(this.cmdAgregar_Click);
            // 
            // cmdModificar
            // 
            this.cmdModificar.Image = global::Secretaría_Alumnos.Properties.Resources.refresh_24;
            this.cmdModificar.Location = new System.Drawing.Point(93, 376);
            this.cmdModificar.Name = "cmdModificar";
            this.cmdModificar.Size = new System.Drawing.Size(82, 32);
            this.cmdModificar.TabIndex = 2;
            this.cmdModificar.Text = "Modificar";
            this.cmdModificar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdModificar.UseVisualStyleBackColor = true;
            this.cmdModificar.Click += new System.EventHandler(this.cmdModificar_Click);
            // 
            // cmdEliminar
            // 
            this.cmdEliminar.Image = global::Secretaría_Alumnos.Properties.Resources.trash_24;
            this.cmdEliminar.Location = new System.Drawing.Point(181, 376);
            this.cmdEliminar.Name = "cmdEliminar";
            this.cmdEliminar.Size = new System.Drawing.Size(82, 32);
            this.cmdEliminar.TabIndex = 3;
            this.cmdEliminar.Text = "Eliminar";
            this.cmdEliminar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdEliminar.UseVisualStyleBackColor = true;
            this.cmdEliminar.Click += new System.EventHandler(this.cmdEliminar_Click);
            // 
            // cmdSalir
            // 
            this.cmdSalir.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdSalir.Image = global::Secretaría_Alumnos.Properties.Resources.cancel_24;
            this.cmdSalir.Location = new System.Drawing.Point(513, 376);
            this.cmdSalir.Name = "cmdSalir";
            this.cmdSalir.Size = new System.Drawing.Size(82, 32);
            this.cmdSalir.TabIndex = 4;
            this.cmdSalir.Text = "Salir";
            this.cmdSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSalir.UseVisualStyleBackColor = true;
            this.cmdSalir.Click += new System.EventHandler(this.cmdSalir_Click);
            // 
            // frmTablas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdSalir;
            this.ClientSize = new System.Drawing.Size(600, 413);
            this.Controls.Add(this.cmdSalir);
            this.Controls.Add(this.cmdEliminar);
            this.Controls.Add(this.cmdModificar);
            this.Controls.Add(this.cmdAgregar);
            this.Controls.Add(this.tctTablas);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmTablas";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tablas de Alumnos";
            this.Load += new System.EventHandler(this.frmTablas_Load);
            this.tctTablas.ResumeLayout(false);
            this.tabSecciones.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdSecciones)).EndInit();
            this.tabCursos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdCursos)).EndInit();
            this.tabMaterias.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdMaterias)).EndInit();
            this.tabInasistencias.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdInasistencias)).EndInit();
            this.tabNotasOrientadoras.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdNotasOrientadoras)).EndInit();
            this.tabLocalidades.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdLocalidades)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TabControl tctTablas;
        private System.Windows.Forms.TabPage tabSecciones;
        private System.Windows.Forms.DataGridView grdSecciones;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSecCodigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSecDescripcion;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSecNombre;
        private System.Windows.Forms.Button cmdPeriodos;
        private System.Windows.Forms.Button cmdDiasHabiles;
        private System.Windows.Forms.Button cmdFeriados;
        private System.Windows.Forms.Button cmdObservaciones;
        private System.Windows.Forms.Button cmdColumnasNotParc;
        private System.Windows.Forms.TabPage tabCursos;
        private System.Windows.Forms.DataGridView grdCursos;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCurCodigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCurDescripcion;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCurSeccion;
        private System.Windows.Forms.Button cmdCursosMaterias;
        private System.Windows.Forms.TabPage tabMaterias;
        private System.Windows.Forms.DataGridView grdMaterias;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMatCodigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMatDescripcion;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMatAbreviatura;
        private System.Windows.Forms.TabPage tabInasistencias;
        private System.Windows.Forms.DataGridView grdInasistencias;
        private System.Windows.Forms.DataGridViewTextBoxColumn colInaCodigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colInaDescripcion;
        private System.Windows.Forms.DataGridViewTextBoxColumn colInaCantidad;
        private System.Windows.Forms.DataGridViewTextBoxColumn colInaAbreviatura;
        private System.Windows.Forms.TabPage tabNotasOrientadoras;
        private System.Windows.Forms.DataGridView grdNotasOrientadoras;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNotCodigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNotDescripcion;
        private System.Windows.Forms.TabPage tabLocalidades;
        private System.Windows.Forms.DataGridView grdLocalidades;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLocId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLocCodigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLocDescripcion;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLocProvincia;
        private System.Windows.Forms.Button cmdAgregar;
        private System.Windows.Forms.Button cmdModificar;
        private System.Windows.Forms.Button cmdEliminar;
        private System.Windows.Forms.Button cmdSalir;
    }
}
