namespace Calculadora.Versao
{
    partial class FormNovidade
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
            this.textBoxNovidade = new System.Windows.Forms.TextBox();
            this.checkBoxNaoMostrar = new System.Windows.Forms.CheckBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // textBoxNovidade
            // 
            this.textBoxNovidade.Location = new System.Drawing.Point(12, 12);
            this.textBoxNovidade.Multiline = true;
            this.textBoxNovidade.Name = "textBoxNovidade";
            this.textBoxNovidade.ReadOnly = true;
            this.textBoxNovidade.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxNovidade.Size = new System.Drawing.Size(410, 180);
            this.textBoxNovidade.TabIndex = 0;
            // 
            // checkBoxNaoMostrar
            // 
            this.checkBoxNaoMostrar.AutoSize = true;
            this.checkBoxNaoMostrar.Location = new System.Drawing.Point(12, 205);
            this.checkBoxNaoMostrar.Name = "checkBoxNaoMostrar";
            this.checkBoxNaoMostrar.Size = new System.Drawing.Size(200, 17);
            this.checkBoxNaoMostrar.TabIndex = 1;
            this.checkBoxNaoMostrar.Text = "Não mostrar esta novidade novamente";
            this.checkBoxNaoMostrar.UseVisualStyleBackColor = true;
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(347, 200);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 2;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            // 
            // FormNovidade
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(434, 235);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.checkBoxNaoMostrar);
            this.Controls.Add(this.textBoxNovidade);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormNovidade";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Novidade";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormNovidade_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox textBoxNovidade;
        private System.Windows.Forms.CheckBox checkBoxNaoMostrar;
        private System.Windows.Forms.Button buttonOK;
    }
}
