/*
 * xUnit tests of the game rules, the settings, the records file and the windows. Each test gets
 * its own records file, while Configuracao stays shared between tests. Window tests start a
 * Windows Forms timer before opening a window modally; its ticks run inside the modal loop and
 * close what is open, so the test can go on.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SnakeMorpheus;
using SnakeMorpheus.Interfaces;
using Xunit;

// One class: settings and records are static, and xunit runs classes in parallel.
public class Testes
{
	public Testes()
	{
		// xUnit builds a new instance for each test, so every test starts with a random temp path
		// where no records file exists yet.
		Records.Arquivo = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
	}

	[Fact]
	public void MenuCriadoComRecursos()
	{
		frmMenu menu = new frmMenu();
		Assert.NotNull(menu.BackgroundImage);
		Assert.NotNull(menu.Icon);
	}

	[Fact]
	public void MenuLiberaTelasFechadas()
	{
		frmMenu menu = new frmMenu();
		List<Form> telas = new List<Form>();
		Timer fecha = new Timer { Interval = 50 };
		// Only visible forms are closed and collected; the menu itself is never shown, so it is
		// left alone.
		fecha.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList().ForEach(f => { telas.Add(f); f.Close(); });
		fecha.Start();
		foreach (string opcao in new[] { "lblCmdRecords_Click", "lblCmdConfig_Click", "lblCmdNovoJogo_Click" })
			typeof(frmMenu).GetMethod(opcao, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(menu, new object[] { menu, EventArgs.Empty });
		fecha.Stop();
		Assert.Equal(3, telas.Count);
		// Each captured window must be disposed once closed by the timer.
		Assert.All(telas, t => Assert.True(t.IsDisposed));
	}

	[Fact]
	public void SobreMostraVersao()
	{
		string textos = string.Join(" ", new frmSobre().Controls.Cast<Control>().Select(c => c.Text));
		Assert.Contains(typeof(frmSobre).Assembly.GetName().Version.ToString(), textos);
	}

	[Fact]
	public void ConfiguracaoChegaAoJogo()
	{
		Assert.True(Configuracao.Salva("Ana", 10));
		// Closes the end-of-game message.
		Timer fechaMensagem = new Timer { Interval = 50 };
		fechaMensagem.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => !(f is frmGame)).ToList().ForEach(f => f.Close());
		fechaMensagem.Start();
		Stopwatch tempo = Stopwatch.StartNew();
		new frmGame().ShowDialog();
		fechaMensagem.Stop();
		// 15 steps to the wall: about 0.5 s at speed 10, 2.7 s at the default speed.
		Assert.InRange(tempo.ElapsedMilliseconds, 0, 2000);
		// The failed step appended exactly one record, under the name saved above.
		Assert.Equal("Ana", Records.Melhores().Single().Nome);
	}

	[Fact]
	public void NomeVazioNaoGuardado()
	{
		Configuracao.Salva("Bia", 3);
		Assert.False(Configuracao.Salva("  ", 7));
		Assert.Equal("Bia", Configuracao.Nome);
		Assert.Equal(3, Configuracao.Velocidade);
	}

	[Fact]
	public void RecordsDezMelhoresEmOrdem()
	{
		// No file yet, so Melhores returns an empty list.
		Assert.Empty(Records.Melhores());
		for (int i = 1; i <= 12; i++)
			Records.Adiciona("Jogador " + i, i * 7 % 13 * 10);
		var melhores = Records.Melhores();
		Assert.Equal(10, melhores.Count);
		Assert.Equal(("Jogador 11", 120), melhores[0]);
		Assert.Equal(melhores.OrderByDescending(r => r.Pontos), melhores);
	}

	[Fact]
	public void PassoMoveUmaCelulaAteAParede()
	{
		// Snake at (5,5), (4,5), (3,5) heading right; food in the far corner stays out of its
		// path.
		Jogo jogo = new Jogo(10, 10) { Comida = new Point(0, 0) };
		Assert.True(jogo.Passo());
		Assert.Equal(new[] { new Point(6, 5), new Point(5, 5), new Point(4, 5) }, jogo.Cobra);
		for (int i = 0; i < 3; i++)
			Assert.True(jogo.Passo());
		// The head is at x = 9, and the next x = 10 equals Largura.
		Assert.False(jogo.Passo());
	}

	[Fact]
	public void ComerCresceEPontua()
	{
		// The first step lands on the food, so the tail is kept and the snake grows from three
		// cells to four.
		Jogo jogo = new Jogo(10, 10) { Comida = new Point(6, 5) };
		Assert.True(jogo.Passo());
		Assert.Equal(4, jogo.Cobra.Count);
		Assert.Equal(10, jogo.Pontos);
		Assert.DoesNotContain(jogo.Comida, jogo.Cobra);
	}

	[Fact]
	public void CorpoTerminaJogoMasCaudaLibera()
	{
		// Four cells long: a square turn reaches the cell the tail leaves.
		Jogo jogo = new Jogo(10, 10) { Comida = new Point(6, 5) };
		// Snake (6,5) to (3,5) after eating; right, down, left bring the head to (6,6) with the
		// tail on (6,5), and going up reaches that last index, which Passo does not count as body.
		Assert.True(Anda(jogo, 1, 0) && Anda(jogo, 0, 1) && Anda(jogo, -1, 0) && Anda(jogo, 0, -1));
		// Five cells long: the same turn hits the body.
		jogo = new Jogo(10, 10) { Comida = new Point(6, 5) };
		jogo.Passo();
		jogo.Comida = new Point(7, 5);
		Assert.True(Anda(jogo, 1, 0) && Anda(jogo, 0, 1) && Anda(jogo, -1, 0));
		// With five cells, (6,5) sits at index 3 of 5, not the last, so the step fails.
		Assert.False(Anda(jogo, 0, -1));
	}

	[Fact]
	public void VoltaSobreSiIgnorada()
	{
		Jogo jogo = new Jogo(10, 10) { Comida = new Point(0, 0) };
		// Up, then left before the step: left would turn back onto the neck.
		jogo.Vira(0, -1);
		jogo.Vira(-1, 0);
		jogo.Passo();
		// Vira checks against Cobra[1], not the pending direction, so left is still refused after
		// choosing up and the head moves up from (5,5).
		Assert.Equal(new Point(5, 4), jogo.Cobra[0]);
	}

	private static bool Anda(Jogo jogo, int dx, int dy)
	{
		jogo.Vira(dx, dy);
		return jogo.Passo();
	}
}
