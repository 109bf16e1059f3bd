using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace SnakeMorpheus
{
	/// <summary>
	/// Finished games, one line each (points, tab, name) in a text file beside the program.
	/// </summary>
	public static class Records
	{
		public static string Arquivo = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "records.txt");

		public static void Adiciona(string nome, int pontos)
		{
			File.AppendAllText(Arquivo, pontos + "\t" + nome + Environment.NewLine);
		}

		// The best ten, highest points first.
		public static List<(string Nome, int Pontos)> Melhores()
		{
			if (!File.Exists(Arquivo))
				return new List<(string, int)>();
			return File.ReadAllLines(Arquivo).Select(l => l.Split(new[] { '\t' }, 2))
				.Select(c => (c[1], int.Parse(c[0]))).OrderByDescending(r => r.Item2).Take(10).ToList();
		}
	}
}
