/*
 * A fixed-size dialog that fills its fields from Configuracao when built and writes them back only
 * through Configuracao.Salva when Salvar is clicked. A blank name leaves the window open behind a
 * message, so the stored name and speed keep their old values.
 */
using System;
using System.Windows.Forms;

namespace SnakeMorpheus.Interfaces
{
	/// <summary>
	/// Player's name and game speed; only Salvar stores them.
	/// </summary>
	public class frmConfiguracoes : Form
	{
		private Label lblNome = new Label();
		private Label lblVelocidade = new Label();
		private TextBox txtNome = new TextBox();
		private NumericUpDown nudVelocidade = new NumericUpDown();
		private Button btnSalvar = new Button();

		public frmConfiguracoes()
		{
			Text = "Configurações";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = MinimizeBox = false;
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new System.Drawing.Size(250, 110);
			lblNome.SetBounds(10, 13, 80, 20);
			lblNome.Text = "Nome:";
			txtNome.SetBounds(95, 10, 145, 20);
			txtNome.Text = Configuracao.Nome;
			lblVelocidade.SetBounds(10, 43, 80, 20);
			lblVelocidade.Text = "Velocidade:";
			nudVelocidade.SetBounds(95, 40, 60, 20);
			// Minimum and Maximum are set before Value, because NumericUpDown throws when Value
			// falls outside that range; 1 to 10 is the scale the game window turns into a timer
			// interval.
			nudVelocidade.Minimum = 1;
			nudVelocidade.Maximum = 10;
			nudVelocidade.Value = Configuracao.Velocidade;
			btnSalvar.SetBounds(85, 75, 80, 25);
			btnSalvar.Text = "Salvar";
			btnSalvar.Click += new EventHandler(btnSalvar_Click);
			Controls.AddRange(new Control[] { lblNome, txtNome, lblVelocidade, nudVelocidade, btnSalvar });
		}

		private void btnSalvar_Click(object sender, EventArgs e)
		{
			// Salva trims the name before storing it; on refusal nothing changes and the dialog
			// stays open for another try.
			if (Configuracao.Salva(txtNome.Text, (int)nudVelocidade.Value))
				Close();
			else
				MessageBox.Show(this, "Informe o nome do jogador.", Text);
		}
	}
}
