namespace Calculadora
{
    partial class Form1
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
            this.labelPesquisa = new System.Windows.Forms.Label();
            this.textBoxPesquisa = new System.Windows.Forms.TextBox();
            this.listBoxCrimes = new System.Windows.Forms.ListBox();
            this.groupBoxFracao = new System.Windows.Forms.GroupBox();
            this.textBoxMultiplicador = new System.Windows.Forms.TextBox();
            this.labelBarra = new System.Windows.Forms.Label();
            this.textBoxDivisor = new System.Windows.Forms.TextBox();
            this.buttonSomarFator = new System.Windows.Forms.Button();
            this.buttonSubtrairFator = new System.Windows.Forms.Button();
            this.groupBoxPena = new System.Windows.Forms.GroupBox();
            this.labelAnos = new System.Windows.Forms.Label();
            this.labelMeses = new System.Windows.Forms.Label();
            this.labelDias = new System.Windows.Forms.Label();
            this.labelDiasMulta = new System.Windows.Forms.Label();
            this.textBoxAnos = new System.Windows.Forms.TextBox();
            this.textBoxMeses = new System.Windows.Forms.TextBox();
            this.textBoxDias = new System.Windows.Forms.TextBox();
            this.textBoxDiasMulta = new System.Windows.Forms.TextBox();
            this.labelSuspensao = new System.Windows.Forms.Label();
            this.textBoxAnosSuspensao = new System.Windows.Forms.TextBox();
            this.textBoxMesesSuspensao = new System.Windows.Forms.TextBox();
            this.textBoxDiasSuspensao = new System.Windows.Forms.TextBox();
            this.buttonSomarPena = new System.Windows.Forms.Button();
            this.buttonSubtrairPena = new System.Windows.Forms.Button();
            this.buttonPenaMinima = new System.Windows.Forms.Button();
            this.buttonPenaMaxima = new System.Windows.Forms.Button();
            this.groupBoxDatas = new System.Windows.Forms.GroupBox();
            this.checkBoxDataPrisao = new System.Windows.Forms.CheckBox();
            this.dateTimePickerPrisao = new System.Windows.Forms.DateTimePicker();
            this.checkBoxDataAveriguacao = new System.Windows.Forms.CheckBox();
            this.dateTimePickerAveriguacao = new System.Windows.Forms.DateTimePicker();
            this.labelCalculo = new System.Windows.Forms.Label();
            this.listBoxCalculo = new System.Windows.Forms.ListBox();
            this.buttonLimpar = new System.Windows.Forms.Button();
            this.checkBoxOmitirParciais = new System.Windows.Forms.CheckBox();
            this.buttonCalcular = new System.Windows.Forms.Button();
            this.buttonDosimetria = new System.Windows.Forms.Button();
            this.textBoxResultado = new System.Windows.Forms.TextBox();
            this.groupBoxFracao.SuspendLayout();
            this.groupBoxPena.SuspendLayout();
            this.groupBoxDatas.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelPesquisa
            // 
            this.labelPesquisa.AutoSize = true;
            this.labelPesquisa.Location = new System.Drawing.Point(12, 12);
            this.labelPesquisa.Name = "labelPesquisa";
            this.labelPesquisa.TabIndex = 0;
            this.labelPesquisa.Text = "Pesquisar crime:";
            // 
            // textBoxPesquisa
            // 
            this.textBoxPesquisa.Location = new System.Drawing.Point(12, 28);
            this.textBoxPesquisa.Name = "textBoxPesquisa";
            this.textBoxPesquisa.Size = new System.Drawing.Size(380, 20);
            this.textBoxPesquisa.TabIndex = 1;
            this.textBoxPesquisa.TextChanged += new System.EventHandler(this.textBoxPesquisa_TextChanged);
            // 
            // listBoxCrimes
            // 
            this.listBoxCrimes.DisplayMember = "Nome";
            this.listBoxCrimes.FormattingEnabled = true;
            this.listBoxCrimes.Location = new System.Drawing.Point(12, 54);
            this.listBoxCrimes.Name = "listBoxCrimes";
            this.listBoxCrimes.Size = new System.Drawing.Size(380, 186);
            this.listBoxCrimes.TabIndex = 2;
            this.listBoxCrimes.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.listBoxCrimes_Format);
            this.listBoxCrimes.SelectedIndexChanged += new System.EventHandler(this.listBoxCrimes_SelectedIndexChanged);
            // 
            // groupBoxFracao
            // 
            this.groupBoxFracao.Controls.Add(this.textBoxMultiplicador);
            this.groupBoxFracao.Controls.Add(this.labelBarra);
            this.groupBoxFracao.Controls.Add(this.textBoxDivisor);
            this.groupBoxFracao.Controls.Add(this.buttonSomarFator);
            this.groupBoxFracao.Controls.Add(this.buttonSubtrairFator);
            this.groupBoxFracao.Location = new System.Drawing.Point(12, 246);
            this.groupBoxFracao.Name = "groupBoxFracao";
            this.groupBoxFracao.Size = new System.Drawing.Size(380, 50);
            this.groupBoxFracao.TabIndex = 3;
            this.groupBoxFracao.Text = "Fração";
            // 
            // textBoxMultiplicador
            // 
            this.textBoxMultiplicador.Location = new System.Drawing.Point(10, 20);
            this.textBoxMultiplicador.Name = "textBoxMultiplicador";
            this.textBoxMultiplicador.Size = new System.Drawing.Size(40, 20);
            this.textBoxMultiplicador.TabIndex = 0;
            // 
            // labelBarra
            // 
            this.labelBarra.AutoSize = true;
            this.labelBarra.Location = new System.Drawing.Point(53, 23);
            this.labelBarra.Name = "labelBarra";
            this.labelBarra.TabIndex = 1;
            this.labelBarra.Text = "/";
            // 
            // textBoxDivisor
            // 
            this.textBoxDivisor.Location = new System.Drawing.Point(66, 20);
            this.textBoxDivisor.Name = "textBoxDivisor";
            this.textBoxDivisor.Size = new System.Drawing.Size(40, 20);
            this.textBoxDivisor.TabIndex = 2;
            // 
            // buttonSomarFator
            // 
            this.buttonSomarFator.Location = new System.Drawing.Point(180, 18);
            this.buttonSomarFator.Name = "buttonSomarFator";
            this.buttonSomarFator.Size = new System.Drawing.Size(90, 23);
            this.buttonSomarFator.TabIndex = 3;
            this.buttonSomarFator.Text = "+ fração";
            this.buttonSomarFator.UseVisualStyleBackColor = true;
            this.buttonSomarFator.Click += new System.EventHandler(this.buttonSomarFator_Click);
            // 
            // buttonSubtrairFator
            // 
            this.buttonSubtrairFator.Location = new System.Drawing.Point(276, 18);
            this.buttonSubtrairFator.Name = "buttonSubtrairFator";
            this.buttonSubtrairFator.Size = new System.Drawing.Size(90, 23);
            this.buttonSubtrairFator.TabIndex = 4;
            this.buttonSubtrairFator.Text = "- fração";
            this.buttonSubtrairFator.UseVisualStyleBackColor = true;
            this.buttonSubtrairFator.Click += new System.EventHandler(this.buttonSubtrairFator_Click);
            // 
            // groupBoxPena
            // 
            this.groupBoxPena.Controls.Add(this.labelAnos);
            this.groupBoxPena.Controls.Add(this.labelMeses);
            this.groupBoxPena.Controls.Add(this.labelDias);
            this.groupBoxPena.Controls.Add(this.labelDiasMulta);
            this.groupBoxPena.Controls.Add(this.textBoxAnos);
            this.groupBoxPena.Controls.Add(this.textBoxMeses);
            this.groupBoxPena.Controls.Add(this.textBoxDias);
            this.groupBoxPena.Controls.Add(this.textBoxDiasMulta);
            this.groupBoxPena.Controls.Add(this.labelSuspensao);
            this.groupBoxPena.Controls.Add(this.textBoxAnosSuspensao);
            this.groupBoxPena.Controls.Add(this.textBoxMesesSuspensao);
            this.groupBoxPena.Controls.Add(this.textBoxDiasSuspensao);
            this.groupBoxPena.Controls.Add(this.buttonSomarPena);
            this.groupBoxPena.Controls.Add(this.buttonSubtrairPena);
            this.groupBoxPena.Controls.Add(this.buttonPenaMinima);
            this.groupBoxPena.Controls.Add(this.buttonPenaMaxima);
            this.groupBoxPena.Location = new System.Drawing.Point(12, 302);
            this.groupBoxPena.Name = "groupBoxPena";
            this.groupBoxPena.Size = new System.Drawing.Size(380, 130);
            this.groupBoxPena.TabIndex = 4;
            this.groupBoxPena.Text = "Pena";
            // 
            // labelAnos
            // 
            this.labelAnos.AutoSize = true;
            this.labelAnos.Location = new System.Drawing.Point(10, 18);
            this.labelAnos.Name = "labelAnos";
            this.labelAnos.TabIndex = 0;
            this.labelAnos.Text = "Anos";
            // 
            // labelMeses
            // 
            this.labelMeses.AutoSize = true;
            this.labelMeses.Location = new System.Drawing.Point(66, 18);
            this.labelMeses.Name = "labelMeses";
            this.labelMeses.TabIndex = 1;
            this.labelMeses.Text = "Meses";
            // 
            // labelDias
            // 
            this.labelDias.AutoSize = true;
            this.labelDias.Location = new System.Drawing.Point(122, 18);
            this.labelDias.Name = "labelDias";
            this.labelDias.TabIndex = 2;
            this.labelDias.Text = "Dias";
            // 
            // labelDiasMulta
            // 
            this.labelDiasMulta.AutoSize = true;
            this.labelDiasMulta.Location = new System.Drawing.Point(178, 18);
            this.labelDiasMulta.Name = "labelDiasMulta";
            this.labelDiasMulta.TabIndex = 3;
            this.labelDiasMulta.Text = "Dias-multa";
            // 
            // textBoxAnos
            // 
            this.textBoxAnos.Location = new System.Drawing.Point(10, 34);
            this.textBoxAnos.Name = "textBoxAnos";
            this.textBoxAnos.Size = new System.Drawing.Size(50, 20);
            this.textBoxAnos.TabIndex = 4;
            // 
            // textBoxMeses
            // 
            this.textBoxMeses.Location = new System.Drawing.Point(66, 34);
            this.textBoxMeses.Name = "textBoxMeses";
            this.textBoxMeses.Size = new System.Drawing.Size(50, 20);
            this.textBoxMeses.TabIndex = 5;
            // 
            // textBoxDias
            // 
            this.textBoxDias.Location = new System.Drawing.Point(122, 34);
            this.textBoxDias.Name = "textBoxDias";
            this.textBoxDias.Size = new System.Drawing.Size(50, 20);
            this.textBoxDias.TabIndex = 6;
            // 
            // textBoxDiasMulta
            // 
            this.textBoxDiasMulta.Location = new System.Drawing.Point(178, 34);
            this.textBoxDiasMulta.Name = "textBoxDiasMulta";
            this.textBoxDiasMulta.Size = new System.Drawing.Size(60, 20);
            this.textBoxDiasMulta.TabIndex = 7;
            // 
            // labelSuspensao
            // 
            this.labelSuspensao.AutoSize = true;
            this.labelSuspensao.Location = new System.Drawing.Point(10, 62);
            this.labelSuspensao.Name = "labelSuspensao";
            this.labelSuspensao.TabIndex = 8;
            this.labelSuspensao.Text = "Suspensão (anos, meses, dias)";
            // 
            // textBoxAnosSuspensao
            // 
            this.textBoxAnosSuspensao.Location = new System.Drawing.Point(10, 78);
            this.textBoxAnosSuspensao.Name = "textBoxAnosSuspensao";
            this.textBoxAnosSuspensao.Size = new System.Drawing.Size(50, 20);
            this.textBoxAnosSuspensao.TabIndex = 9;
            // 
            // textBoxMesesSuspensao
            // 
            this.textBoxMesesSuspensao.Location = new System.Drawing.Point(66, 78);
            this.textBoxMesesSuspensao.Name = "textBoxMesesSuspensao";
            this.textBoxMesesSuspensao.Size = new System.Drawing.Size(50, 20);
            this.textBoxMesesSuspensao.TabIndex = 10;
            // 
            // textBoxDiasSuspensao
            // 
            this.textBoxDiasSuspensao.Location = new System.Drawing.Point(122, 78);
            this.textBoxDiasSuspensao.Name = "textBoxDiasSuspensao";
            this.textBoxDiasSuspensao.Size = new System.Drawing.Size(50, 20);
            this.textBoxDiasSuspensao.TabIndex = 11;
            // 
            // buttonSomarPena
            // 
            this.buttonSomarPena.Location = new System.Drawing.Point(276, 16);
            this.buttonSomarPena.Name = "buttonSomarPena";
            this.buttonSomarPena.Size = new System.Drawing.Size(90, 23);
            this.buttonSomarPena.TabIndex = 12;
            this.buttonSomarPena.Text = "+ pena";
            this.buttonSomarPena.UseVisualStyleBackColor = true;
            this.buttonSomarPena.Click += new System.EventHandler(this.buttonSomarPena_Click);
            // 
            // buttonSubtrairPena
            // 
            this.buttonSubtrairPena.Location = new System.Drawing.Point(276, 42);
            this.buttonSubtrairPena.Name = "buttonSubtrairPena";
            this.buttonSubtrairPena.Size = new System.Drawing.Size(90, 23);
            this.buttonSubtrairPena.TabIndex = 13;
            this.buttonSubtrairPena.Text = "- pena";
            this.buttonSubtrairPena.UseVisualStyleBackColor = true;
            this.buttonSubtrairPena.Click += new System.EventHandler(this.buttonSubtrairPena_Click);
            // 
            // buttonPenaMinima
            // 
            this.buttonPenaMinima.Location = new System.Drawing.Point(276, 68);
            this.buttonPenaMinima.Name = "buttonPenaMinima";
            this.buttonPenaMinima.Size = new System.Drawing.Size(90, 23);
            this.buttonPenaMinima.TabIndex = 14;
            this.buttonPenaMinima.Text = "Pena mínima";
            this.buttonPenaMinima.UseVisualStyleBackColor = true;
            this.buttonPenaMinima.Click += new System.EventHandler(this.buttonPenaMinima_Click);
            // 
            // buttonPenaMaxima
            // 
            this.buttonPenaMaxima.Location = new System.Drawing.Point(276, 94);
            this.buttonPenaMaxima.Name = "buttonPenaMaxima";
            this.buttonPenaMaxima.Size = new System.Drawing.Size(90, 23);
            this.buttonPenaMaxima.TabIndex = 15;
            this.buttonPenaMaxima.Text = "Pena máxima";
            this.buttonPenaMaxima.UseVisualStyleBackColor = true;
            this.buttonPenaMaxima.Click += new System.EventHandler(this.buttonPenaMaxima_Click);
            // 
            // groupBoxDatas
            // 
            this.groupBoxDatas.Controls.Add(this.checkBoxDataPrisao);
            this.groupBoxDatas.Controls.Add(this.dateTimePickerPrisao);
            this.groupBoxDatas.Controls.Add(this.checkBoxDataAveriguacao);
            this.groupBoxDatas.Controls.Add(this.dateTimePickerAveriguacao);
            this.groupBoxDatas.Location = new System.Drawing.Point(12, 438);
            this.groupBoxDatas.Name = "groupBoxDatas";
            this.groupBoxDatas.Size = new System.Drawing.Size(380, 80);
            this.groupBoxDatas.TabIndex = 5;
            this.groupBoxDatas.Text = "Detração e progressão";
            // 
            // checkBoxDataPrisao
            // 
            this.checkBoxDataPrisao.AutoSize = true;
            this.checkBoxDataPrisao.Location = new System.Drawing.Point(10, 22);
            this.checkBoxDataPrisao.Name = "checkBoxDataPrisao";
            this.checkBoxDataPrisao.TabIndex = 0;
            this.checkBoxDataPrisao.Text = "Data da prisão";
            this.checkBoxDataPrisao.UseVisualStyleBackColor = true;
            // 
            // dateTimePickerPrisao
            // 
            this.dateTimePickerPrisao.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerPrisao.Location = new System.Drawing.Point(160, 20);
            this.dateTimePickerPrisao.Name = "dateTimePickerPrisao";
            this.dateTimePickerPrisao.Size = new System.Drawing.Size(200, 20);
            this.dateTimePickerPrisao.TabIndex = 1;
            // 
            // checkBoxDataAveriguacao
            // 
            this.checkBoxDataAveriguacao.AutoSize = true;
            this.checkBoxDataAveriguacao.Checked = true;
            this.checkBoxDataAveriguacao.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxDataAveriguacao.Location = new System.Drawing.Point(10, 50);
            this.checkBoxDataAveriguacao.Name = "checkBoxDataAveriguacao";
            this.checkBoxDataAveriguacao.TabIndex = 2;
            this.checkBoxDataAveriguacao.Text = "Data de averiguação";
            this.checkBoxDataAveriguacao.UseVisualStyleBackColor = true;
            // 
            // dateTimePickerAveriguacao
            // 
            this.dateTimePickerAveriguacao.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerAveriguacao.Location = new System.Drawing.Point(160, 48);
            this.dateTimePickerAveriguacao.Name = "dateTimePickerAveriguacao";
            this.dateTimePickerAveriguacao.Size = new System.Drawing.Size(200, 20);
            this.dateTimePickerAveriguacao.TabIndex = 3;
            // 
            // labelCalculo
            // 
            this.labelCalculo.AutoSize = true;
            this.labelCalculo.Location = new System.Drawing.Point(405, 12);
            this.labelCalculo.Name = "labelCalculo";
            this.labelCalculo.TabIndex = 6;
            this.labelCalculo.Text = "Cálculo:";
            // 
            // listBoxCalculo
            // 
            this.listBoxCalculo.FormattingEnabled = true;
            this.listBoxCalculo.HorizontalScrollbar = true;
            this.listBoxCalculo.Location = new System.Drawing.Point(405, 28);
            this.listBoxCalculo.Name = "listBoxCalculo";
            this.listBoxCalculo.Size = new System.Drawing.Size(470, 160);
            this.listBoxCalculo.TabIndex = 7;
            // 
            // buttonLimpar
            // 
            this.buttonLimpar.Location = new System.Drawing.Point(405, 194);
            this.buttonLimpar.Name = "buttonLimpar";
            this.buttonLimpar.Size = new System.Drawing.Size(75, 23);
            this.buttonLimpar.TabIndex = 8;
            this.buttonLimpar.Text = "Limpar";
            this.buttonLimpar.UseVisualStyleBackColor = true;
            this.buttonLimpar.Click += new System.EventHandler(this.buttonLimpar_Click);
            // 
            // checkBoxOmitirParciais
            // 
            this.checkBoxOmitirParciais.AutoSize = true;
            this.checkBoxOmitirParciais.Location = new System.Drawing.Point(490, 197);
            this.checkBoxOmitirParciais.Name = "checkBoxOmitirParciais";
            this.checkBoxOmitirParciais.TabIndex = 9;
            this.checkBoxOmitirParciais.Text = "Omitir parciais";
            this.checkBoxOmitirParciais.UseVisualStyleBackColor = true;
            // 
            // buttonCalcular
            // 
            this.buttonCalcular.Location = new System.Drawing.Point(700, 194);
            this.buttonCalcular.Name = "buttonCalcular";
            this.buttonCalcular.Size = new System.Drawing.Size(85, 23);
            this.buttonCalcular.TabIndex = 10;
            this.buttonCalcular.Text = "Calcular";
            this.buttonCalcular.UseVisualStyleBackColor = true;
            this.buttonCalcular.Click += new System.EventHandler(this.buttonCalcular_Click);
            // 
            // buttonDosimetria
            // 
            this.buttonDosimetria.Enabled = false;
            this.buttonDosimetria.Location = new System.Drawing.Point(790, 194);
            this.buttonDosimetria.Name = "buttonDosimetria";
            this.buttonDosimetria.Size = new System.Drawing.Size(85, 23);
            this.buttonDosimetria.TabIndex = 11;
            this.buttonDosimetria.Text = "Dosimetria";
            this.buttonDosimetria.UseVisualStyleBackColor = true;
            this.buttonDosimetria.Click += new System.EventHandler(this.buttonDosimetria_Click);
            // 
            // textBoxResultado
            // 
            this.textBoxResultado.Location = new System.Drawing.Point(405, 223);
            this.textBoxResultado.Multiline = true;
            this.textBoxResultado.Name = "textBoxResultado";
            this.textBoxResultado.ReadOnly = true;
            this.textBoxResultado.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxResultado.Size = new System.Drawing.Size(470, 295);
            this.textBoxResultado.TabIndex = 12;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(887, 530);
            this.Controls.Add(this.textBoxResultado);
            this.Controls.Add(this.buttonDosimetria);
            this.Controls.Add(this.buttonCalcular);
            this.Controls.Add(this.checkBoxOmitirParciais);
            this.Controls.Add(this.buttonLimpar);
            this.Controls.Add(this.listBoxCalculo);
            this.Controls.Add(this.labelCalculo);
            this.Controls.Add(this.groupBoxDatas);
            this.Controls.Add(this.groupBoxPena);
            this.Controls.Add(this.groupBoxFracao);
            this.Controls.Add(this.listBoxCrimes);
            this.Controls.Add(this.textBoxPesquisa);
            this.Controls.Add(this.labelPesquisa);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Calculadora de Penas";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.groupBoxFracao.ResumeLayout(false);
            this.groupBoxFracao.PerformLayout();
            this.groupBoxPena.ResumeLayout(false);
            this.groupBoxPena.PerformLayout();
            this.groupBoxDatas.ResumeLayout(false);
            this.groupBoxDatas.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelPesquisa;
        private System.Windows.Forms.TextBox textBoxPesquisa;
        private System.Windows.Forms.ListBox listBoxCrimes;
        private System.Windows.Forms.GroupBox groupBoxFracao;
        private System.Windows.Forms.TextBox textBoxMultiplicador;
        private System.Windows.Forms.Label labelBarra;
        private System.Windows.Forms.TextBox textBoxDivisor;
        private System.Windows.Forms.Button buttonSomarFator;
        private System.Windows.Forms.Button buttonSubtrairFator;
        private System.Windows.Forms.GroupBox groupBoxPena;
        private System.Windows.Forms.Label labelAnos;
        private System.Windows.Forms.Label labelMeses;
        private System.Windows.Forms.Label labelDias;
        private System.Windows.Forms.Label labelDiasMulta;
        private System.Windows.Forms.TextBox textBoxAnos;
        private System.Windows.Forms.TextBox textBoxMeses;
        private System.Windows.Forms.TextBox textBoxDias;
        private System.Windows.Forms.TextBox textBoxDiasMulta;
        private System.Windows.Forms.Label labelSuspensao;
        private System.Windows.Forms.TextBox textBoxAnosSuspensao;
        private System.Windows.Forms.TextBox textBoxMesesSuspensao;
        private System.Windows.Forms.TextBox textBoxDiasSuspensao;
        private System.Windows.Forms.Button buttonSomarPena;
        private System.Windows.Forms.Button buttonSubtrairPena;
        private System.Windows.Forms.Button buttonPenaMinima;
        private System.Windows.Forms.Button buttonPenaMaxima;
        private System.Windows.Forms.GroupBox groupBoxDatas;
        private System.Windows.Forms.CheckBox checkBoxDataPrisao;
        private System.Windows.Forms.DateTimePicker dateTimePickerPrisao;
        private System.Windows.Forms.CheckBox checkBoxDataAveriguacao;
        private System.Windows.Forms.DateTimePicker dateTimePickerAveriguacao;
        private System.Windows.Forms.Label labelCalculo;
        private System.Windows.Forms.ListBox listBoxCalculo;
        private System.Windows.Forms.Button buttonLimpar;
        private System.Windows.Forms.CheckBox checkBoxOmitirParciais;
        private System.Windows.Forms.Button buttonCalcular;
        private System.Windows.Forms.Button buttonDosimetria;
        private System.Windows.Forms.TextBox textBoxResultado;
    }
}
