using System;
using System.Collections.Generic;
using System.Drawing;

namespace SnakeMorpheus
{
	/// <summary>
	/// Rules of the game on a board of cells, with no window.
	/// </summary>
	public class Jogo
	{
		public readonly int Largura, Altura;
		// Head first.
		public readonly List<Point> Cobra = new List<Point>();
		public Point Comida;
		public int Pontos;
		private Point direcao = new Point(1, 0);
		private Random sorteio = new Random();

		public Jogo(int largura, int altura)
		{
			Largura = largura;
			Altura = altura;
			for (int i = 0; i < 3; i++)
				Cobra.Add(new Point(largura / 2 - i, altura / 2));
			NovaComida();
		}

		// A turn straight back onto the snake is ignored.
		public void Vira(int dx, int dy)
		{
			if (new Point(Cobra[0].X + dx, Cobra[0].Y + dy) != Cobra[1])
				direcao = new Point(dx, dy);
		}

		// Moves one cell; false when the snake leaves the board or runs into its body.
		public bool Passo()
		{
			Point cabeca = new Point(Cobra[0].X + direcao.X, Cobra[0].Y + direcao.Y);
			bool come = cabeca == Comida;
			// The tail moves on, so its cell is free.
			int corpo = Cobra.IndexOf(cabeca);
			if (cabeca.X < 0 || cabeca.Y < 0 || cabeca.X >= Largura || cabeca.Y >= Altura || corpo >= 0 && corpo < Cobra.Count - 1)
				return false;
			if (!come)
				Cobra.RemoveAt(Cobra.Count - 1);
			Cobra.Insert(0, cabeca);
			if (come)
			{
				Pontos += 10;
				NovaComida();
			}
			return true;
		}

		private void NovaComida()
		{
			List<Point> livres = new List<Point>();
			for (int x = 0; x < Largura; x++)
				for (int y = 0; y < Altura; y++)
					if (!Cobra.Contains(new Point(x, y)))
						livres.Add(new Point(x, y));
			if (livres.Count > 0)
				Comida = livres[sorteio.Next(livres.Count)];
		}
	}
}
