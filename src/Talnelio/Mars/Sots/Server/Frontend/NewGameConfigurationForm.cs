/*
 * Shows a small fixed dialog where the user picks one of three game kinds with radio buttons, then
 * builds an empty configuration of the picked kind. OK and Cancel close the form through their
 * DialogResult values, and Enter and Escape reach them as the accept and cancel buttons.
 * NewGameConfiguration only reads the radio buttons' state, so it can be called after the dialog
 * has closed.
 */
using System;
using System.Windows.Forms;
using Talnelio.Mars.Sots.Server.Frontend.Settings;

namespace Talnelio.Mars.Sots.Server.Frontend
{
    /// <summary>
    /// Asks which kind of game configuration to add: a custom game, a scenario or a resumed game.
    /// </summary>
    internal class NewGameConfigurationForm : Form
    {
        public NewGameConfigurationForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A new configuration of the picked kind, named after that kind.
        /// </summary>
        public GameConfiguration NewGameConfiguration()
        {
            GameConfiguration newGameConfiguration;
            // Custom is the fallback. customGameRadioButton starts checked, and radio buttons in
            // one group box exclude each other, so a custom game comes back whenever neither of
            // the other two buttons is checked.
            if(scenarioRadioButton.Checked)
            {
                newGameConfiguration = new ScenarioGameConfiguration();
                newGameConfiguration.GameName = "New Scenario";
            }
            else if(resumeGameRadioButton.Checked)
            {
                newGameConfiguration = new ResumeGameConfiguration();
                newGameConfiguration.GameName = "New Resumed Game";
            }
            else
            {
                newGameConfiguration = new CustomGameConfiguration();
                newGameConfiguration.GameName = "New Custom Game";
            }
            return newGameConfiguration;
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.gameTypeGroupBox = new System.Windows.Forms.GroupBox();
            this.customGameRadioButton = new System.Windows.Forms.RadioButton();
            this.scenarioRadioButton = new System.Windows.Forms.RadioButton();
            this.resumeGameRadioButton = new System.Windows.Forms.RadioButton();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.gameTypeGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // gameTypeGroupBox
            // 
            this.gameTypeGroupBox.Controls.Add(this.customGameRadioButton);
            this.gameTypeGroupBox.Controls.Add(this.scenarioRadioButton);
            this.gameTypeGroupBox.Controls.Add(this.resumeGameRadioButton);
            this.gameTypeGroupBox.Location = new System.Drawing.Point(12, 12);
            this.gameTypeGroupBox.Name = "gameTypeGroupBox";
            this.gameTypeGroupBox.Size = new System.Drawing.Size(236, 96);
            this.gameTypeGroupBox.TabIndex = 0;
            this.gameTypeGroupBox.TabStop = false;
            this.gameTypeGroupBox.Text = "Game Type";
            // 
            // customGameRadioButton
            // 
            this.customGameRadioButton.AutoSize = true;
            this.customGameRadioButton.Checked = true;
            this.customGameRadioButton.Location = new System.Drawing.Point(9, 20);
            this.customGameRadioButton.Name = "customGameRadioButton";
            this.customGameRadioButton.TabIndex = 0;
            this.customGameRadioButton.TabStop = true;
            this.customGameRadioButton.Text = "C&ustom Game";
            // 
            // scenarioRadioButton
            // 
            this.scenarioRadioButton.AutoSize = true;
            this.scenarioRadioButton.Location = new System.Drawing.Point(9, 44);
            this.scenarioRadioButton.Name = "scenarioRadioButton";
            this.scenarioRadioButton.TabIndex = 1;
            this.scenarioRadioButton.Text = "&Scenario";
            // 
            // resumeGameRadioButton
            // 
            this.resumeGameRadioButton.AutoSize = true;
            this.resumeGameRadioButton.Location = new System.Drawing.Point(9, 68);
            this.resumeGameRadioButton.Name = "resumeGameRadioButton";
            this.resumeGameRadioButton.TabIndex = 2;
            this.resumeGameRadioButton.Text = "&Resume Game";
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(92, 118);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 1;
            this.okButton.Text = "&OK";
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(173, 118);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 2;
            this.cancelButton.Text = "&Cancel";
            // 
            // NewGameConfigurationForm
            // 
            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(260, 153);
            this.Controls.Add(this.gameTypeGroupBox);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NewGameConfigurationForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "New Game Configuration";
            this.gameTypeGroupBox.ResumeLayout(false);
            this.gameTypeGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private GroupBox gameTypeGroupBox;
        private RadioButton customGameRadioButton;
        private RadioButton scenarioRadioButton;
        private RadioButton resumeGameRadioButton;
        private Button okButton;
        private Button cancelButton;
    }
}
