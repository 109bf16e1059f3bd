/*
 * Lists the games returned by Records.Melhores, numbered from 1 in the order they come back. The
 * list is read once, when the window is built, so games finished later show up only in a newly
 * opened window.
 */
using System.Windows.Forms;

namespace SnakeMorpheus.Interfaces
{
	/// <summary>
	/// The best ten games, best first.
	/// </summary>
	public class frmRecords : Form
	{
		private ListBox lstRecords = new ListBox();

		public frmRecords()
		{
			Text = "Records";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = MinimizeBox = false;
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new System.Drawing.Size(260, 170);
			lstRecords.Dock = DockStyle.Fill;
			int posicao = 0;
			foreach (var record in Records.Melhores())
				lstRecords.Items.Add(++posicao + "º  " + record.Nome + "  " + record.Pontos + " pontos");
			Controls.Add(lstRecords);
		}
	}
}
