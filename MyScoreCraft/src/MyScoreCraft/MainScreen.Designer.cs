namespace MyScoreCraft
{
	partial class MainScreen
	{
		private void InitializeComponent()
		{
			this.labelPlayer1 = new System.Windows.Forms.Label();
			this.textBoxName1 = new System.Windows.Forms.TextBox();
			this.comboBoxRace1 = new System.Windows.Forms.ComboBox();
			this.comboBoxColor1 = new System.Windows.Forms.ComboBox();
			this.numericUpDownScore1 = new System.Windows.Forms.NumericUpDown();
			this.labelPlayer2 = new System.Windows.Forms.Label();
			this.textBoxName2 = new System.Windows.Forms.TextBox();
			this.comboBoxRace2 = new System.Windows.Forms.ComboBox();
			this.comboBoxColor2 = new System.Windows.Forms.ComboBox();
			this.numericUpDownScore2 = new System.Windows.Forms.NumericUpDown();
			this.labelSubbar = new System.Windows.Forms.Label();
			this.textBoxSubbar = new System.Windows.Forms.TextBox();
			this.buttonScoreboard = new System.Windows.Forms.Button();
			this.buttonSubbar = new System.Windows.Forms.Button();
			this.buttonInvert = new System.Windows.Forms.Button();
			this.buttonSettings = new System.Windows.Forms.Button();
			this.movableScoreboard = new System.Windows.Forms.CheckBox();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownScore1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownScore2)).BeginInit();
			this.SuspendLayout();
			// 
			// labelPlayer1
			// 
			this.labelPlayer1.AutoSize = true;
			this.labelPlayer1.Location = new System.Drawing.Point(12, 15);
			this.labelPlayer1.Name = "labelPlayer1";
			this.labelPlayer1.Size = new System.Drawing.Size(50, 13);
			this.labelPlayer1.TabIndex = 0;
			this.labelPlayer1.Text = "Player 1:";
			// 
			// textBoxName1
			// 
			this.textBoxName1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.textBoxName1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
			this.textBoxName1.Location = new System.Drawing.Point(70, 12);
			this.textBoxName1.Name = "textBoxName1";
			this.textBoxName1.Size = new System.Drawing.Size(150, 20);
			this.textBoxName1.TabIndex = 1;
			this.textBoxName1.TextChanged += new System.EventHandler(this.textBoxName_TextChanged);
			// 
			// comboBoxRace1
			// 
			this.comboBoxRace1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxRace1.Location = new System.Drawing.Point(226, 12);
			this.comboBoxRace1.Name = "comboBoxRace1";
			this.comboBoxRace1.Size = new System.Drawing.Size(90, 21);
			this.comboBoxRace1.TabIndex = 2;
			this.comboBoxRace1.SelectedIndexChanged += new System.EventHandler(this.player_Changed);
			// 
			// comboBoxColor1
			// 
			this.comboBoxColor1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxColor1.Location = new System.Drawing.Point(322, 12);
			this.comboBoxColor1.Name = "comboBoxColor1";
			this.comboBoxColor1.Size = new System.Drawing.Size(80, 21);
			this.comboBoxColor1.TabIndex = 3;
			this.comboBoxColor1.SelectedIndexChanged += new System.EventHandler(this.player_Changed);
			// 
			// numericUpDownScore1
			// 
			this.numericUpDownScore1.Location = new System.Drawing.Point(408, 12);
			this.numericUpDownScore1.Name = "numericUpDownScore1";
			this.numericUpDownScore1.Size = new System.Drawing.Size(45, 20);
			this.numericUpDownScore1.TabIndex = 4;
			this.numericUpDownScore1.ValueChanged += new System.EventHandler(this.player_Changed);
			// 
			// labelPlayer2
			// 
			this.labelPlayer2.AutoSize = true;
			this.labelPlayer2.Location = new System.Drawing.Point(12, 43);
			this.labelPlayer2.Name = "labelPlayer2";
			this.labelPlayer2.Size = new System.Drawing.Size(50, 13);
			this.labelPlayer2.TabIndex = 5;
			this.labelPlayer2.Text = "Player 2:";
			// 
			// textBoxName2
			// 
			this.textBoxName2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.textBoxName2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
			this.textBoxName2.Location = new System.Drawing.Point(70, 40);
			this.textBoxName2.Name = "textBoxName2";
			this.textBoxName2.Size = new System.Drawing.Size(150, 20);
			this.textBoxName2.TabIndex = 6;
			this.textBoxName2.TextChanged += new System.EventHandler(this.textBoxName_TextChanged);
			// 
			// comboBoxRace2
			// 
			this.comboBoxRace2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxRace2.Location = new System.Drawing.Point(226, 40);
			this.comboBoxRace2.Name = "comboBoxRace2";
			this.comboBoxRace2.Size = new System.Drawing.Size(90, 21);
			this.comboBoxRace2.TabIndex = 7;
			this.comboBoxRace2.SelectedIndexChanged += new System.EventHandler(this.player_Changed);
			// 
			// comboBoxColor2
			// 
			this.comboBoxColor2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxColor2.Location = new System.Drawing.Point(322, 40);
			this.comboBoxColor2.Name = "comboBoxColor2";
			this.comboBoxColor2.Size = new System.Drawing.Size(80, 21);
			this.comboBoxColor2.TabIndex = 8;
			this.comboBoxColor2.SelectedIndexChanged += new System.EventHandler(this.player_Changed);
			// 
			// numericUpDownScore2
			// 
			this.numericUpDownScore2.Location = new System.Drawing.Point(408, 40);
			this.numericUpDownScore2.Name = "numericUpDownScore2";
			this.numericUpDownScore2.Size = new System.Drawing.Size(45, 20);
			this.numericUpDownScore2.TabIndex = 9;
			this.numericUpDownScore2.ValueChanged += new System.EventHandler(this.player_Changed);
			// 
			// labelSubbar
			// 
			this.labelSubbar.AutoSize = true;
			this.labelSubbar.Location = new System.Drawing.Point(12, 71);
			this.labelSubbar.Name = "labelSubbar";
			this.labelSubbar.Size = new System.Drawing.Size(50, 13);
			this.labelSubbar.TabIndex = 10;
			this.labelSubbar.Text = "Subbar:";
			// 
			// textBoxSubbar
			// 
			this.textBoxSubbar.Location = new System.Drawing.Point(70, 68);
			this.textBoxSubbar.Name = "textBoxSubbar";
			this.textBoxSubbar.Size = new System.Drawing.Size(383, 20);
			this.textBoxSubbar.TabIndex = 11;
			this.textBoxSubbar.TextChanged += new System.EventHandler(this.player_Changed);
			// 
			// buttonScoreboard
			// 
			this.buttonScoreboard.Location = new System.Drawing.Point(12, 98);
			this.buttonScoreboard.Name = "buttonScoreboard";
			this.buttonScoreboard.Size = new System.Drawing.Size(140, 23);
			this.buttonScoreboard.TabIndex = 12;
			this.buttonScoreboard.Text = "Show/Hide Scoreboard";
			this.buttonScoreboard.UseVisualStyleBackColor = true;
			this.buttonScoreboard.Click += new System.EventHandler(this.buttonScoreboard_Click);
			// 
			// buttonSubbar
			// 
			this.buttonSubbar.Location = new System.Drawing.Point(158, 98);
			this.buttonSubbar.Name = "buttonSubbar";
			this.buttonSubbar.Size = new System.Drawing.Size(120, 23);
			this.buttonSubbar.TabIndex = 13;
			this.buttonSubbar.Text = "Show/Hide Subbar";
			this.buttonSubbar.UseVisualStyleBackColor = true;
			this.buttonSubbar.Click += new System.EventHandler(this.buttonSubbar_Click);
			// 
			// buttonInvert
			// 
			this.buttonInvert.Location = new System.Drawing.Point(284, 98);
			this.buttonInvert.Name = "buttonInvert";
			this.buttonInvert.Size = new System.Drawing.Size(75, 23);
			this.buttonInvert.TabIndex = 14;
			this.buttonInvert.Text = "Invert";
			this.buttonInvert.UseVisualStyleBackColor = true;
			this.buttonInvert.Click += new System.EventHandler(this.buttonInvert_Click);
			// 
			// buttonSettings
			// 
			this.buttonSettings.Location = new System.Drawing.Point(365, 98);
			this.buttonSettings.Name = "buttonSettings";
			this.buttonSettings.Size = new System.Drawing.Size(88, 23);
			this.buttonSettings.TabIndex = 15;
			this.buttonSettings.Text = "Settings";
			this.buttonSettings.UseVisualStyleBackColor = true;
			this.buttonSettings.Click += new System.EventHandler(this.buttonSettings_Click);
			// 
			// movableScoreboard
			// 
			this.movableScoreboard.AutoSize = true;
			this.movableScoreboard.Location = new System.Drawing.Point(12, 130);
			this.movableScoreboard.Name = "movableScoreboard";
			this.movableScoreboard.Size = new System.Drawing.Size(70, 17);
			this.movableScoreboard.TabIndex = 16;
			this.movableScoreboard.Text = "Movable";
			this.movableScoreboard.UseVisualStyleBackColor = true;
			// 
			// MainScreen
			// 
			this.ClientSize = new System.Drawing.Size(465, 158);
			this.Controls.Add(this.labelPlayer1);
			this.Controls.Add(this.textBoxName1);
			this.Controls.Add(this.comboBoxRace1);
			this.Controls.Add(this.comboBoxColor1);
			this.Controls.Add(this.numericUpDownScore1);
			this.Controls.Add(this.labelPlayer2);
			this.Controls.Add(this.textBoxName2);
			this.Controls.Add(this.comboBoxRace2);
			this.Controls.Add(this.comboBoxColor2);
			this.Controls.Add(this.numericUpDownScore2);
			this.Controls.Add(this.labelSubbar);
			this.Controls.Add(this.textBoxSubbar);
			this.Controls.Add(this.buttonScoreboard);
			this.Controls.Add(this.buttonSubbar);
			this.Controls.Add(this.buttonInvert);
			this.Controls.Add(this.buttonSettings);
			this.Controls.Add(this.movableScoreboard);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "MainScreen";
			this.Text = "MyScoreCraft";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainScreen_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownScore1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownScore2)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Label labelPlayer1;
		private System.Windows.Forms.TextBox textBoxName1;
		private System.Windows.Forms.ComboBox comboBoxRace1;
		private System.Windows.Forms.ComboBox comboBoxColor1;
		private System.Windows.Forms.NumericUpDown numericUpDownScore1;
		private System.Windows.Forms.Label labelPlayer2;
		private System.Windows.Forms.TextBox textBoxName2;
		private System.Windows.Forms.ComboBox comboBoxRace2;
		private System.Windows.Forms.ComboBox comboBoxColor2;
		private System.Windows.Forms.NumericUpDown numericUpDownScore2;
		private System.Windows.Forms.Label labelSubbar;
		private System.Windows.Forms.TextBox textBoxSubbar;
		private System.Windows.Forms.Button buttonScoreboard;
		private System.Windows.Forms.Button buttonSubbar;
		private System.Windows.Forms.Button buttonInvert;
		private System.Windows.Forms.Button buttonSettings;
		public System.Windows.Forms.CheckBox movableScoreboard;
	}
}
