using System.Windows.Forms;

namespace BasicReport
{
    public partial class Entrada : Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer pattern: only dispose managed components when called from Dispose, not from
            // a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblNombres = new System.Windows.Forms.Label();
            this.txtNombres = new System.Windows.Forms.TextBox();
            this.lblPuesto = new System.Windows.Forms.Label();
            this.txtPuesto = new System.Windows.Forms.TextBox();
            this.lblIngeniero = new System.Windows.Forms.Label();
            this.cmbIngeniero = new System.Windows.Forms.ComboBox();
            this.lblTipoTicket = new System.Windows.Forms.Label();
            this.cmbTipoTicket = new System.Windows.Forms.ComboBox();
            this.lblCategoria = new System.Windows.Forms.Label();
            this.cmbCategoria = new System.Windows.Forms.ComboBox();
            this.lblSubcategoria = new System.Windows.Forms.Label();
            this.cmbSubcategoria = new System.Windows.Forms.ComboBox();
            this.lblLocalidad = new System.Windows.Forms.Label();
            this.cmbLocalidad = new System.Windows.Forms.ComboBox();
            this.lblEstatus = new System.Windows.Forms.Label();
            this.cmbEstatus = new System.Windows.Forms.ComboBox();
            this.lblProblema = new System.Windows.Forms.Label();
            this.txtProblema = new System.Windows.Forms.TextBox();
            this.lblSolucion = new System.Windows.Forms.Label();
            this.txtSolucion = new System.Windows.Forms.TextBox();
            this.lblComentario = new System.Windows.Forms.Label();
            this.txtComentario = new System.Windows.Forms.TextBox();
            this.btnGuardar = new System.Windows.Forms.Button();
            this.lblDesde = new System.Windows.Forms.Label();
            this.dtpDesde = new System.Windows.Forms.DateTimePicker();
            this.lblHasta = new System.Windows.Forms.Label();
            this.dtpHasta = new System.Windows.Forms.DateTimePicker();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.dgvServicios = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvServicios)).BeginInit();
            this.SuspendLayout();
            this.lblNombres.AutoSize = true;
            this.lblNombres.Location = new System.Drawing.Point(12, 15);
            this.lblNombres.Name = "lblNombres";
            this.lblNombres.Text = "Nombres";
            this.txtNombres.Location = new System.Drawing.Point(140, 12);
            this.txtNombres.Name = "txtNombres";
            this.txtNombres.Size = new System.Drawing.Size(220, 20);
            this.txtNombres.TabIndex = 0;
            this.lblPuesto.AutoSize = true;
            this.lblPuesto.Location = new System.Drawing.Point(12, 42);
            this.lblPuesto.Name = "lblPuesto";
            this.lblPuesto.Text = "Puesto";
            this.txtPuesto.Location = new System.Drawing.Point(140, 39);
            this.txtPuesto.Name = "txtPuesto";
            this.txtPuesto.Size = new System.Drawing.Size(220, 20);
            this.txtPuesto.TabIndex = 1;
            this.lblIngeniero.AutoSize = true;
            this.lblIngeniero.Location = new System.Drawing.Point(12, 69);
            this.lblIngeniero.Name = "lblIngeniero";
            this.lblIngeniero.Text = "Ingeniero que atendió";
            this.cmbIngeniero.DisplayMember = "Nombre_ing";
            this.cmbIngeniero.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIngeniero.Location = new System.Drawing.Point(140, 66);
            this.cmbIngeniero.Name = "cmbIngeniero";
            this.cmbIngeniero.Size = new System.Drawing.Size(220, 21);
            this.cmbIngeniero.TabIndex = 2;
            this.lblTipoTicket.AutoSize = true;
            this.lblTipoTicket.Location = new System.Drawing.Point(12, 96);
            this.lblTipoTicket.Name = "lblTipoTicket";
            this.lblTipoTicket.Text = "Tipo de ticket";
            this.cmbTipoTicket.DisplayMember = "Nombre";
            this.cmbTipoTicket.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoTicket.Location = new System.Drawing.Point(140, 93);
            this.cmbTipoTicket.Name = "cmbTipoTicket";
            this.cmbTipoTicket.Size = new System.Drawing.Size(220, 21);
            this.cmbTipoTicket.TabIndex = 3;
            this.lblCategoria.AutoSize = true;
            this.lblCategoria.Location = new System.Drawing.Point(12, 123);
            this.lblCategoria.Name = "lblCategoria";
            this.lblCategoria.Text = "Categoría";
            this.cmbCategoria.DisplayMember = "Nombre";
            this.cmbCategoria.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCategoria.Location = new System.Drawing.Point(140, 120);
            this.cmbCategoria.Name = "cmbCategoria";
            this.cmbCategoria.Size = new System.Drawing.Size(220, 21);
            this.cmbCategoria.TabIndex = 4;
            this.lblSubcategoria.AutoSize = true;
            this.lblSubcategoria.Location = new System.Drawing.Point(12, 150);
            this.lblSubcategoria.Name = "lblSubcategoria";
            this.lblSubcategoria.Text = "Subcategoría";
            this.cmbSubcategoria.DisplayMember = "Nombre";
            this.cmbSubcategoria.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSubcategoria.Location = new System.Drawing.Point(140, 147);
            this.cmbSubcategoria.Name = "cmbSubcategoria";
            this.cmbSubcategoria.Size = new System.Drawing.Size(220, 21);
            this.cmbSubcategoria.TabIndex = 5;
            this.lblLocalidad.AutoSize = true;
            this.lblLocalidad.Location = new System.Drawing.Point(12, 177);
            this.lblLocalidad.Name = "lblLocalidad";
            this.lblLocalidad.Text = "Localidad";
            this.cmbLocalidad.DisplayMember = "Nombre";
            this.cmbLocalidad.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLocalidad.Location = new System.Drawing.Point(140, 174);
            this.cmbLocalidad.Name = "cmbLocalidad";
            this.cmbLocalidad.Size = new System.Drawing.Size(220, 21);
            this.cmbLocalidad.TabIndex = 6;
            this.lblEstatus.AutoSize = true;
            this.lblEstatus.Location = new System.Drawing.Point(12, 204);
            this.lblEstatus.Name = "lblEstatus";
            this.lblEstatus.Text = "Estatus";
            this.cmbEstatus.DisplayMember = "NomEstatus";
            this.cmbEstatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEstatus.Location = new System.Drawing.Point(140, 201);
            this.cmbEstatus.Name = "cmbEstatus";
            this.cmbEstatus.Size = new System.Drawing.Size(220, 21);
            this.cmbEstatus.TabIndex = 7;
            this.lblProblema.AutoSize = true;
            this.lblProblema.Location = new System.Drawing.Point(12, 231);
            this.lblProblema.Name = "lblProblema";
            this.lblProblema.Text = "Problema";
            this.txtProblema.Location = new System.Drawing.Point(140, 228);
            this.txtProblema.Name = "txtProblema";
            this.txtProblema.Size = new System.Drawing.Size(220, 20);
            this.txtProblema.TabIndex = 8;
            this.lblSolucion.AutoSize = true;
            this.lblSolucion.Location = new System.Drawing.Point(12, 258);
            this.lblSolucion.Name = "lblSolucion";
            this.lblSolucion.Text = "Solución";
            this.txtSolucion.Location = new System.Drawing.Point(140, 255);
            this.txtSolucion.Name = "txtSolucion";
            this.txtSolucion.Size = new System.Drawing.Size(220, 20);
            this.txtSolucion.TabIndex = 9;
            this.lblComentario.AutoSize = true;
            this.lblComentario.Location = new System.Drawing.Point(12, 285);
            this.lblComentario.Name = "lblComentario";
            this.lblComentario.Text = "Comentario";
            this.txtComentario.Location = new System.Drawing.Point(140, 282);
            this.txtComentario.Name = "txtComentario";
            this.txtComentario.Size = new System.Drawing.Size(220, 20);
            this.txtComentario.TabIndex = 10;
            this.btnGuardar.Location = new System.Drawing.Point(140, 312);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(220, 23);
            this.btnGuardar.TabIndex = 11;
            this.btnGuardar.Text = "Guardar";
            this.btnGuardar.UseVisualStyleBackColor = true;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            this.lblDesde.AutoSize = true;
            this.lblDesde.Location = new System.Drawing.Point(380, 15);
            this.lblDesde.Name = "lblDesde";
            this.lblDesde.Text = "Desde";
            this.dtpDesde.Location = new System.Drawing.Point(425, 12);
            this.dtpDesde.Name = "dtpDesde";
            this.dtpDesde.Size = new System.Drawing.Size(200, 20);
            this.dtpDesde.TabIndex = 12;
            this.lblHasta.AutoSize = true;
            this.lblHasta.Location = new System.Drawing.Point(640, 15);
            this.lblHasta.Name = "lblHasta";
            this.lblHasta.Text = "Hasta";
            this.dtpHasta.Location = new System.Drawing.Point(685, 12);
            this.dtpHasta.Name = "dtpHasta";
            this.dtpHasta.Size = new System.Drawing.Size(200, 20);
            this.dtpHasta.TabIndex = 13;
            this.btnBuscar.Location = new System.Drawing.Point(900, 11);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new System.Drawing.Size(88, 23);
            this.btnBuscar.TabIndex = 14;
            this.btnBuscar.Text = "Buscar";
            this.btnBuscar.UseVisualStyleBackColor = true;
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            this.dgvServicios.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvServicios.Location = new System.Drawing.Point(380, 42);
            this.dgvServicios.Name = "dgvServicios";
            this.dgvServicios.Size = new System.Drawing.Size(608, 507);
            this.dgvServicios.TabIndex = 15;
            // 
            // Entrada
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 561);
            this.Controls.Add(this.lblNombres);
            this.Controls.Add(this.txtNombres);
            this.Controls.Add(this.lblPuesto);
            this.Controls.Add(this.txtPuesto);
            this.Controls.Add(this.lblIngeniero);
            this.Controls.Add(this.cmbIngeniero);
            this.Controls.Add(this.lblTipoTicket);
            this.Controls.Add(this.cmbTipoTicket);
            this.Controls.Add(this.lblCategoria);
            this.Controls.Add(this.cmbCategoria);
            this.Controls.Add(this.lblSubcategoria);
            this.Controls.Add(this.cmbSubcategoria);
            this.Controls.Add(this.lblLocalidad);
            this.Controls.Add(this.cmbLocalidad);
            this.Controls.Add(this.lblEstatus);
            this.Controls.Add(this.cmbEstatus);
            this.Controls.Add(this.lblProblema);
            this.Controls.Add(this.txtProblema);
            this.Controls.Add(this.lblSolucion);
            this.Controls.Add(this.txtSolucion);
            this.Controls.Add(this.lblComentario);
            this.Controls.Add(this.txtComentario);
            this.Controls.Add(this.btnGuardar);
            this.Controls.Add(this.lblDesde);
            this.Controls.Add(this.dtpDesde);
            this.Controls.Add(this.lblHasta);
            this.Controls.Add(this.dtpHasta);
            this.Controls.Add(this.btnBuscar);
            this.Controls.Add(this.dgvServicios);
            this.Name = "Entrada";
            this.Text = "Entrada";
            this.Load += new System.EventHandler(this.Entrada_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvServicios)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblNombres;
        private System.Windows.Forms.TextBox txtNombres;
        private System.Windows.Forms.Label lblPuesto;
        private System.Windows.Forms.TextBox txtPuesto;
        private System.Windows.Forms.Label lblIngeniero;
        private System.Windows.Forms.ComboBox cmbIngeniero;
        private System.Windows.Forms.Label lblTipoTicket;
        private System.Windows.Forms.ComboBox cmbTipoTicket;
        private System.Windows.Forms.Label lblCategoria;
        private System.Windows.Forms.ComboBox cmbCategoria;
        private System.Windows.Forms.Label lblSubcategoria;
        private System.Windows.Forms.ComboBox cmbSubcategoria;
        private System.Windows.Forms.Label lblLocalidad;
        private System.Windows.Forms.ComboBox cmbLocalidad;
        private System.Windows.Forms.Label lblEstatus;
        private System.Windows.Forms.ComboBox cmbEstatus;
        private System.Windows.Forms.Label lblProblema;
        private System.Windows.Forms.TextBox txtProblema;
        private System.Windows.Forms.Label lblSolucion;
        private System.Windows.Forms.TextBox txtSolucion;
        private System.Windows.Forms.Label lblComentario;
        private System.Windows.Forms.TextBox txtComentario;
        private System.Windows.Forms.Button btnGuardar;
        private System.Windows.Forms.Label lblDesde;
        private System.Windows.Forms.DateTimePicker dtpDesde;
        private System.Windows.Forms.Label lblHasta;
        private System.Windows.Forms.DateTimePicker dtpHasta;
        private System.Windows.Forms.Button btnBuscar;
        private System.Windows.Forms.DataGridView dgvServicios;
    }
    }
