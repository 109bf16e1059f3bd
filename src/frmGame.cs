/*
 * Draws a 30 by 20 Jogo board in 20-pixel cells and advances it one step per timer tick, starting
 * once the window is shown. Arrow keys only change the direction; the snake moves on the next
 * tick. When a step fails, the timer stops, the score is appended to the records under the
 * configured name, a message shows it and the window closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SnakeMorpheus.Interfaces
{
	/// <summary>
	/// Board of the game, stepped by a timer at the configured speed and steered with the arrow keys.
	/// </summary>
	public class frmGame : Form
	{
		private const int Tamanho = 20;
		private Jogo jogo = new Jogo(30, 20);
		private Timer tmrJogo = new Timer();

		public frmGame()
		{
			Text = "Pontos: 0";
			FormBorderStyle = FormBorderStyle.FixedSingle;
			MaximizeBox = MinimizeBox = false;
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new Size(jogo.Largura * Tamanho, jogo.Altura * Tamanho);
			BackColor = Color.Black;
			// Each tick repaints the whole board, so double buffering keeps it from flickering.
			DoubleBuffered = true;
			// Interval in milliseconds: speed 1 gives 300, the default 5 gives 180 and 10 gives
			// 30.
			tmrJogo.Interval = 330 - 30 * Configuracao.Velocidade;
			tmrJogo.Tick += new EventHandler(tmrJogo_Tick);
			Shown += new EventHandler(frmGame_Shown);
			FormClosed += new FormClosedEventHandler(frmGame_FormClosed);
			KeyDown += new KeyEventHandler(frmGame_KeyDown);
			Paint += new PaintEventHandler(frmGame_Paint);
		}

		private void frmGame_Shown(object sender, EventArgs e)
		{
			tmrJogo.Start();
		}

		// Closing during a game ends it without a record.
		private void frmGame_FormClosed(object sender, FormClosedEventArgs e)
		{
			tmrJogo.Stop();
		}

		private void tmrJogo_Tick(object sender, EventArgs e)
		{
			if (!jogo.Passo())
			{
				// Stopped before the message, whose modal loop would keep delivering ticks and
				// call Passo on a finished game, writing more records.
				tmrJogo.Stop();
				Records.Adiciona(Configuracao.Nome, jogo.Pontos);
				MessageBox.Show(this, "Fim de jogo! " + Configuracao.Nome + " fez " + jogo.Pontos + " pontos.", "Snake Morpheus");
				Close();
				return;
			}
			Text = "Pontos: " + jogo.Pontos;
			Invalidate();
		}

		private void frmGame_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Left)
				jogo.Vira(-1, 0);
			else if (e.KeyCode == Keys.Right)
				jogo.Vira(1, 0);
			else if (e.KeyCode == Keys.Up)
				jogo.Vira(0, -1);
			else if (e.KeyCode == Keys.Down)
				jogo.Vira(0, 1);
		}

		private void frmGame_Paint(object sender, PaintEventArgs e)
		{
			// Food is drawn first, so the snake paints over it.
			e.Graphics.FillRectangle(Brushes.Red, Celula(jogo.Comida));
			foreach (Point parte in jogo.Cobra)
				e.Graphics.FillRectangle(Brushes.Lime, Celula(parte));
		}

		private Rectangle Celula(Point p)
		{
			// One pixel short of the cell on each side, leaving a grid gap: point (2, 3) fills x
			// 40 to 58 and y 60 to 78.
			return new Rectangle(p.X * Tamanho, p.Y * Tamanho, Tamanho - 1, Tamanho - 1);
		}
	}
}
