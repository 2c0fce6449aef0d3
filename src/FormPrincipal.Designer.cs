namespace TED_ECF
{
    partial class FormPrincipal
    {
        private void InitializeComponent()
        {
            this.lblNomeArquivo = new System.Windows.Forms.Label();
            this.txtNomeArquivo = new System.Windows.Forms.TextBox();
            this.lblNumFabricacao = new System.Windows.Forms.Label();
            this.txtNumFabricacao = new System.Windows.Forms.TextBox();
            this.lblTipoEcf = new System.Windows.Forms.Label();
            this.txtTipoEcf = new System.Windows.Forms.TextBox();
            this.lblMarca = new System.Windows.Forms.Label();
            this.txtMarca = new System.Windows.Forms.TextBox();
            this.lblModelo = new System.Windows.Forms.Label();
            this.txtModelo = new System.Windows.Forms.TextBox();
            this.lblCnpj = new System.Windows.Forms.Label();
            this.txtCnpj = new System.Windows.Forms.TextBox();
            this.btnLocalizar = new System.Windows.Forms.Button();
            this.btnGerarTed = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.lblNomeArquivo.Location = new System.Drawing.Point(12, 18);
            this.lblNomeArquivo.Size = new System.Drawing.Size(120, 20);
            this.lblNomeArquivo.Text = "Arquivo:";
            this.txtNomeArquivo.Location = new System.Drawing.Point(135, 15);
            this.txtNomeArquivo.Size = new System.Drawing.Size(260, 20);
            this.txtNomeArquivo.ReadOnly = true;
            this.Controls.Add(this.lblNomeArquivo);
            this.Controls.Add(this.txtNomeArquivo);
            this.lblNumFabricacao.Location = new System.Drawing.Point(12, 48);
            this.lblNumFabricacao.Size = new System.Drawing.Size(120, 20);
            this.lblNumFabricacao.Text = "Nº de fabricação:";
            this.txtNumFabricacao.Location = new System.Drawing.Point(135, 45);
            this.txtNumFabricacao.Size = new System.Drawing.Size(260, 20);
            this.txtNumFabricacao.ReadOnly = true;
            this.Controls.Add(this.lblNumFabricacao);
            this.Controls.Add(this.txtNumFabricacao);
            this.lblTipoEcf.Location = new System.Drawing.Point(12, 78);
            this.lblTipoEcf.Size = new System.Drawing.Size(120, 20);
            this.lblTipoEcf.Text = "Tipo do ECF:";
            this.txtTipoEcf.Location = new System.Drawing.Point(135, 75);
            this.txtTipoEcf.Size = new System.Drawing.Size(260, 20);
            this.txtTipoEcf.ReadOnly = true;
            this.Controls.Add(this.lblTipoEcf);
            this.Controls.Add(this.txtTipoEcf);
            this.lblMarca.Location = new System.Drawing.Point(12, 108);
            this.lblMarca.Size = new System.Drawing.Size(120, 20);
            this.lblMarca.Text = "Marca:";
            this.txtMarca.Location = new System.Drawing.Point(135, 105);
            this.txtMarca.Size = new System.Drawing.Size(260, 20);
            this.txtMarca.ReadOnly = true;
            this.Controls.Add(this.lblMarca);
            this.Controls.Add(this.txtMarca);
            this.lblModelo.Location = new System.Drawing.Point(12, 138);
            this.lblModelo.Size = new System.Drawing.Size(120, 20);
            this.lblModelo.Text = "Modelo:";
            this.txtModelo.Location = new System.Drawing.Point(135, 135);
            this.txtModelo.Size = new System.Drawing.Size(260, 20);
            this.txtModelo.ReadOnly = true;
            this.Controls.Add(this.lblModelo);
            this.Controls.Add(this.txtModelo);
            this.lblCnpj.Location = new System.Drawing.Point(12, 168);
            this.lblCnpj.Size = new System.Drawing.Size(120, 20);
            this.lblCnpj.Text = "CNPJ do usuário:";
            this.txtCnpj.Location = new System.Drawing.Point(135, 165);
            this.txtCnpj.Size = new System.Drawing.Size(260, 20);
            this.txtCnpj.ReadOnly = true;
            this.Controls.Add(this.lblCnpj);
            this.Controls.Add(this.txtCnpj);
            this.btnLocalizar.Location = new System.Drawing.Point(12, 195);
            this.btnLocalizar.Size = new System.Drawing.Size(190, 28);
            this.btnLocalizar.Text = "Localizar arquivo ECF";
            this.btnLocalizar.Click += new System.EventHandler(this.btnLocalizar_Click);
            this.Controls.Add(this.btnLocalizar);
            this.btnGerarTed.Location = new System.Drawing.Point(205, 195);
            this.btnGerarTed.Size = new System.Drawing.Size(190, 28);
            this.btnGerarTed.Text = "Gerar TED";
            this.btnGerarTed.Click += new System.EventHandler(this.btnGerarTed_Click);
            this.Controls.Add(this.btnGerarTed);
            this.ClientSize = new System.Drawing.Size(410, 235);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Text = "TED ECF";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblNomeArquivo;
        private System.Windows.Forms.TextBox txtNomeArquivo;
        private System.Windows.Forms.Label lblNumFabricacao;
        private System.Windows.Forms.TextBox txtNumFabricacao;
        private System.Windows.Forms.Label lblTipoEcf;
        private System.Windows.Forms.TextBox txtTipoEcf;
        private System.Windows.Forms.Label lblMarca;
        private System.Windows.Forms.TextBox txtMarca;
        private System.Windows.Forms.Label lblModelo;
        private System.Windows.Forms.TextBox txtModelo;
        private System.Windows.Forms.Label lblCnpj;
        private System.Windows.Forms.TextBox txtCnpj;
        private System.Windows.Forms.Button btnLocalizar;
        private System.Windows.Forms.Button btnGerarTed;
    }
}
