/*
 * A small dialog showing the program's name and version, both read from the assembly's own
 * metadata when the window is built, with an OK button that closes it.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace SnakeMorpheus.Interfaces
{
	/// <summary>
	/// About window: the program's name and version, read from the assembly.
	/// </summary>
	public class frmSobre : Form
	{
		private Label lblNome = new Label();
		private Button btnOk = new Button();

		public frmSobre()
		{
			AssemblyName programa = typeof(frmSobre).Assembly.GetName();
			Text = "Sobre Snake Morpheus";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = MinimizeBox = false;
			ClientSize = new System.Drawing.Size(240, 90);
			lblNome.SetBounds(10, 10, 220, 40);
			// The line break inside the label's text puts the name and the version on separate
			// lines of the 40-pixel-high label.
			lblNome.Text = programa.Name + "\nVersão " + programa.Version;
			btnOk.SetBounds(80, 55, 80, 25);
			btnOk.Text = "OK";
			btnOk.Click += new EventHandler(btnOk_Click);
			Controls.AddRange(new Control[] { lblNome, btnOk });
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			Close();
		}
	}
}
