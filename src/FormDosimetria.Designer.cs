namespace Calculadora
{
    partial class FormDosimetria
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelElementos = new System.Windows.Forms.Panel();
            this.buttonGerar = new System.Windows.Forms.Button();
            this.textBoxTexto = new System.Windows.Forms.TextBox();
            this.buttonFechar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // panelElementos
            // 
            this.panelElementos.AutoScroll = true;
            this.panelElementos.Location = new System.Drawing.Point(12, 12);
            this.panelElementos.Name = "panelElementos";
            this.panelElementos.Size = new System.Drawing.Size(750, 225);
            this.panelElementos.TabIndex = 0;
            // 
            // buttonGerar
            // 
            this.buttonGerar.Location = new System.Drawing.Point(12, 243);
            this.buttonGerar.Name = "buttonGerar";
            this.buttonGerar.Size = new System.Drawing.Size(100, 23);
            this.buttonGerar.TabIndex = 1;
            this.buttonGerar.Text = "Gerar texto";
            this.buttonGerar.UseVisualStyleBackColor = true;
            this.buttonGerar.Click += new System.EventHandler(this.buttonGerar_Click);
            // 
            // textBoxTexto
            // 
            this.textBoxTexto.Location = new System.Drawing.Point(12, 272);
            this.textBoxTexto.Multiline = true;
            this.textBoxTexto.Name = "textBoxTexto";
            this.textBoxTexto.ReadOnly = true;
            this.textBoxTexto.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxTexto.Size = new System.Drawing.Size(750, 250);
            this.textBoxTexto.TabIndex = 2;
            // 
            // buttonFechar
            // 
            this.buttonFechar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonFechar.Location = new System.Drawing.Point(687, 528);
            this.buttonFechar.Name = "buttonFechar";
            this.buttonFechar.Size = new System.Drawing.Size(75, 23);
            this.buttonFechar.TabIndex = 3;
            this.buttonFechar.Text = "Fechar";
            this.buttonFechar.UseVisualStyleBackColor = true;
            // 
            // FormDosimetria
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonFechar;
            this.ClientSize = new System.Drawing.Size(774, 563);
            this.Controls.Add(this.buttonFechar);
            this.Controls.Add(this.textBoxTexto);
            this.Controls.Add(this.buttonGerar);
            this.Controls.Add(this.panelElementos);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDosimetria";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Dosimetria";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panelElementos;
        private System.Windows.Forms.Button buttonGerar;
        private System.Windows.Forms.TextBox textBoxTexto;
        private System.Windows.Forms.Button buttonFechar;
    }
}
