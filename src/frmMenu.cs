/*
 * Shows the game's main menu, whose four clickable image labels and one small button are each
 * wired to a click handler. Records, settings and new game open as modal windows owned by this
 * form and are disposed once closed. The about window opens modeless, and the exit label ends the
 * application.
 */
using System;
using System.Windows.Forms;

namespace SnakeMorpheus.Interfaces
{
	public class frmMenu : Form
	{
		private System.Windows.Forms.Label lblCmdNovoJogo;
		private System.Windows.Forms.Label lblCmdConfig;
		private System.Windows.Forms.Label lblCmdRecords;
		private System.Windows.Forms.Label lblCmdSair;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.Button btnSobre;

		/// <summary>
		/// components owns toolTip1, so disposing it also releases the tooltip.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMenu));
			this.lblCmdNovoJogo = new System.Windows.Forms.Label();
			this.lblCmdConfig = new System.Windows.Forms.Label();
			this.lblCmdRecords = new System.Windows.Forms.Label();
			this.lblCmdSair = new System.Windows.Forms.Label();
			this.btnSobre = new System.Windows.Forms.Button();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.SuspendLayout();
			// 
			// lblCmdNovoJogo
			// 
			this.lblCmdNovoJogo.BackColor = System.Drawing.Color.Transparent;
			this.lblCmdNovoJogo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblCmdNovoJogo.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblCmdNovoJogo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lblCmdNovoJogo.Font = new System.Drawing.Font("Comic Sans MS", 15.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.lblCmdNovoJogo.ForeColor = System.Drawing.Color.Black;
			this.lblCmdNovoJogo.Image = ((System.Drawing.Image)(resources.GetObject("lblCmdNovoJogo.Image")));
			this.lblCmdNovoJogo.Location = new System.Drawing.Point(431, 122);
			this.lblCmdNovoJogo.Name = "lblCmdNovoJogo";
			this.lblCmdNovoJogo.Size = new System.Drawing.Size(181, 25);
			this.lblCmdNovoJogo.TabIndex = 0;
			this.lblCmdNovoJogo.Text = "Novo Jogo";
			this.lblCmdNovoJogo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.toolTip1.SetToolTip(this.lblCmdNovoJogo, "Inicia Novo Jogo");
			this.lblCmdNovoJogo.Click += new System.EventHandler(this.lblCmdNovoJogo_Click);
			// 
			// lblCmdConfig
			// 
			this.lblCmdConfig.BackColor = System.Drawing.Color.Transparent;
			this.lblCmdConfig.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblCmdConfig.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblCmdConfig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lblCmdConfig.Font = new System.Drawing.Font("Comic Sans MS", 15.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.lblCmdConfig.ForeColor = System.Drawing.Color.Black;
			this.lblCmdConfig.Image = ((System.Drawing.Image)(resources.GetObject("lblCmdConfig.Image")));
			this.lblCmdConfig.Location = new System.Drawing.Point(431, 170);
			this.lblCmdConfig.Name = "lblCmdConfig";
			this.lblCmdConfig.Size = new System.Drawing.Size(181, 25);
			this.lblCmdConfig.TabIndex = 1;
			this.lblCmdConfig.Text = "Configurações";
			this.lblCmdConfig.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.toolTip1.SetToolTip(this.lblCmdConfig, "Configurações do Jogo");
			this.lblCmdConfig.Click += new System.EventHandler(this.lblCmdConfig_Click);
			// 
			// lblCmdRecords
			// 
			this.lblCmdRecords.BackColor = System.Drawing.Color.Transparent;
			this.lblCmdRecords.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblCmdRecords.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblCmdRecords.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lblCmdRecords.Font = new System.Drawing.Font("Comic Sans MS", 15.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.lblCmdRecords.ForeColor = System.Drawing.Color.Black;
			this.lblCmdRecords.Image = ((System.Drawing.Image)(resources.GetObject("lblCmdRecords.Image")));
			this.lblCmdRecords.Location = new System.Drawing.Point(431, 219);
			this.lblCmdRecords.Name = "lblCmdRecords";
			this.lblCmdRecords.Size = new System.Drawing.Size(181, 25);
			this.lblCmdRecords.TabIndex = 2;
			this.lblCmdRecords.Text = "Records";
			this.lblCmdRecords.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.toolTip1.SetToolTip(this.lblCmdRecords, "Records dos Jogadores");
			this.lblCmdRecords.Click += new System.EventHandler(this.lblCmdRecords_Click);
			// 
			// lblCmdSair
			// 
			this.lblCmdSair.BackColor = System.Drawing.Color.Transparent;
			this.lblCmdSair.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblCmdSair.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblCmdSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lblCmdSair.Font = new System.Drawing.Font("Comic Sans MS", 15.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.lblCmdSair.ForeColor = System.Drawing.Color.Black;
			this.lblCmdSair.Image = ((System.Drawing.Image)(resources.GetObject("lblCmdSair.Image")));
			this.lblCmdSair.Location = new System.Drawing.Point(431, 267);
			this.lblCmdSair.Name = "lblCmdSair";
			this.lblCmdSair.Size = new System.Drawing.Size(181, 25);
			this.lblCmdSair.TabIndex = 3;
			this.lblCmdSair.Text = "Sair";
			this.lblCmdSair.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.toolTip1.SetToolTip(this.lblCmdSair, "Até a Próxima");
			this.lblCmdSair.Click += new System.EventHandler(this.lblCmdSair_Click);
			// 
			// btnSobre
			// 
			this.btnSobre.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSobre.BackgroundImage")));
			this.btnSobre.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnSobre.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnSobre.Location = new System.Drawing.Point(697, -2);
			this.btnSobre.Name = "btnSobre";
			this.btnSobre.Size = new System.Drawing.Size(24, 22);
			this.btnSobre.TabIndex = 4;
			this.toolTip1.SetToolTip(this.btnSobre, "Sobre SnakeMorpheus");
			this.btnSobre.UseVisualStyleBackColor = true;
			this.btnSobre.Click += new System.EventHandler(this.btnSobre_Click);
			// 
			// frmMenu
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ClientSize = new System.Drawing.Size(720, 594);
			this.Controls.Add(this.btnSobre);
			this.Controls.Add(this.lblCmdSair);
			this.Controls.Add(this.lblCmdRecords);
			this.Controls.Add(this.lblCmdConfig);
			this.Controls.Add(this.lblCmdNovoJogo);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "frmMenu";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Snake Morpheus";
			this.ResumeLayout(false);

		}

		private System.ComponentModel.IContainer components = null;

		public frmMenu()
		{
			InitializeComponent();
		}

		private void lblCmdSair_Click(object sender, EventArgs e)
		{
			Application.Exit();
		}

		private void lblCmdRecords_Click(object sender, EventArgs e)
		{
			AbreTelaRecords();
		}

		private void lblCmdConfig_Click(object sender, EventArgs e)
		{
			AbreTelaConfiguracoes();
		}

		private void lblCmdNovoJogo_Click(object sender, EventArgs e)
		{
			AbreTelaNovoJogo();
		}
		private void btnSobre_Click(object sender, EventArgs e)
		{
			frmSobre tela = new frmSobre();
			// Show returns at once, so the menu stays usable and this window is not disposed here.
			tela.Show();
		}

		private void AbreTelaRecords()
		{
			frmRecords tela = new frmRecords();
			tela.ShowDialog(this);
			// ShowDialog blocks until the window closes, and a closed modal form is not disposed
			// automatically, so it is released here.
			tela.Dispose();
		}

		private void AbreTelaConfiguracoes()
		{
			frmConfiguracoes tela = new frmConfiguracoes();
			tela.ShowDialog(this);
			tela.Dispose();
		}

		private void AbreTelaNovoJogo()
		{
			frmGame tela = new frmGame();
			tela.ShowDialog(this);
			tela.Dispose();
		}
	}
}
