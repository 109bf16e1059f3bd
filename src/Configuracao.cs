namespace SnakeMorpheus
{
	/// <summary>
	/// Game settings, kept while the program runs.
	/// </summary>
	public static class Configuracao
	{
		public static string Nome = "Jogador";
		// 1 (slowest) to 10 (fastest)
		public static int Velocidade = 5;

		// A blank name is refused and nothing is stored.
		public static bool Salva(string nome, int velocidade)
		{
			if (string.IsNullOrWhiteSpace(nome))
				return false;
			Nome = nome.Trim();
			Velocidade = velocidade;
			return true;
		}
	}
}
