using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Collections.Generic;

namespace BiggerDigger
{
	partial class MainForm
	{
		private System.ComponentModel.IContainer components;
		private DataGridView MainGrid;
		public ListView LogBox;
		private ColumnHeader col1;
		private Splitter splitter1;
		private ToolStrip toolStrip1;
		private ToolStripButton StartSelectedMinerBtn;
		private ToolStripButton RefreshSetingsBtn;
		private ToolStripButton StopRunningMinerBtn;
		private ToolStripButton SettingsBtn;
		private ToolStripButton MinersBtn;
		private ToolStripButton SmartMiningBtn;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripLabel toolStripLabel2;
		private ToolStripTextBox RefreshTimeText;
		private ToolStripLabel toolStripLabel1;
		private ToolStripSeparator toolStripSeparator2;
		private Timer RefreshTimer;
		private ToolStripSeparator toolStripSeparator3;
		private ToolStripSeparator toolStripSeparator4;
		private ToolStripSeparator toolStripSeparator5;
		private ToolStripSeparator toolStripSeparator6;
		private ToolStripSeparator toolStripSeparator7;
		private Timer ProcessCheckTimer;
		private ToolStripButton ViewPoolBtn;
		private ToolStripSeparator toolStripSeparator9;
		private ToolStripButton ClearLogBtn;
		private ToolStripSeparator toolStripSeparator10;
		private ToolStripButton ViewWalletBtn;
		private ToolStripSeparator toolStripSeparator11;
		private Timer ProcessTitleTimer;		
		private ToolStripComboBox Config;
		private ToolStripLabel toolStripLabel3;
		private ToolStripSeparator toolStripSeparator12;
		private Panel RightPanel;		
  		private Label ProfitDay_label;
		private Label ProfitDay2_label;
		private Label ProfitWeek_label;
		private Label ProfitMonth2_label;
		private Label ProfitMonth_label;
		private Label ProfitWeek2_label;
		private Panel RightErrorPanel;
		private TextBox StatsError_Text;
		private Splitter splitter2;
		private ToolStripSeparator toolStripSeparator8;
		private ToolStripButton HelpBtn;
		private System.Windows.Forms.DataVisualization.Charting.Chart MainGraph;
		private Splitter splitter3;
		private ToolStripButton DebugBtn;
		private Timer RatesCheckTimer;
		private FlowLayoutPanel RightFlowPanel;
		private Label Loading_label;
		private Panel MainPanel;
		private Timer GraphTimer;
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
			System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
			System.Windows.Forms.DataVisualization.Charting.Title title1 = new System.Windows.Forms.DataVisualization.Charting.Title();
			this.MainGrid = new System.Windows.Forms.DataGridView();
			this.LogBox = new System.Windows.Forms.ListView();
			this.col1 = new System.Windows.Forms.ColumnHeader();
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.SmartMiningBtn = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.StartSelectedMinerBtn = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.StopRunningMinerBtn = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
			this.ViewPoolBtn = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
			this.ViewWalletBtn = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
			this.RefreshSetingsBtn = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.SettingsBtn = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.MinersBtn = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
			this.HelpBtn = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
			this.RefreshTimeText = new System.Windows.Forms.ToolStripTextBox();
			this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
			this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
			this.ClearLogBtn = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
			this.Config = new System.Windows.Forms.ToolStripComboBox();
			this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
			this.DebugBtn = new System.Windows.Forms.ToolStripButton();
			this.RefreshTimer = new System.Windows.Forms.Timer(this.components);
			this.ProcessCheckTimer = new System.Windows.Forms.Timer(this.components);
			this.ProcessTitleTimer = new System.Windows.Forms.Timer(this.components);
			this.RightPanel = new System.Windows.Forms.Panel();
			this.ProfitMonth2_label = new System.Windows.Forms.Label();
			this.ProfitMonth_label = new System.Windows.Forms.Label();
			this.ProfitWeek2_label = new System.Windows.Forms.Label();
			this.ProfitWeek_label = new System.Windows.Forms.Label();
			this.ProfitDay2_label = new System.Windows.Forms.Label();
			this.ProfitDay_label = new System.Windows.Forms.Label();
			this.RightErrorPanel = new System.Windows.Forms.Panel();
			this.StatsError_Text = new System.Windows.Forms.TextBox();
			this.splitter2 = new System.Windows.Forms.Splitter();
			this.MainGraph = new System.Windows.Forms.DataVisualization.Charting.Chart();
			this.splitter3 = new System.Windows.Forms.Splitter();
			this.RatesCheckTimer = new System.Windows.Forms.Timer(this.components);
			this.RightFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
			this.Loading_label = new System.Windows.Forms.Label();
			this.MainPanel = new System.Windows.Forms.Panel();
			this.GraphTimer = new System.Windows.Forms.Timer(this.components);
			((System.ComponentModel.ISupportInitialize)(this.MainGrid)).BeginInit();
			this.toolStrip1.SuspendLayout();
			this.RightPanel.SuspendLayout();
			this.RightErrorPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.MainGraph)).BeginInit();
			this.RightFlowPanel.SuspendLayout();
			this.MainPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// MainGrid
			// 
			this.MainGrid.AllowUserToAddRows = false;
			this.MainGrid.AllowUserToDeleteRows = false;
			this.MainGrid.AllowUserToOrderColumns = true;
			this.MainGrid.AllowUserToResizeRows = false;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
			this.MainGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.MainGrid.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.MainGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.MainGrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.Color.DimGray;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.MainGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.MainGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.Color.White;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.MainGrid.DefaultCellStyle = dataGridViewCellStyle3;
			this.MainGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.MainGrid.EnableHeadersVisualStyles = false;
			this.MainGrid.Location = new System.Drawing.Point(0, 29);
			this.MainGrid.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.MainGrid.MultiSelect = false;
			this.MainGrid.Name = "MainGrid";
			this.MainGrid.ReadOnly = true;
			this.MainGrid.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.BackColor = System.Drawing.Color.DimGray;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
			dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.MainGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
			this.MainGrid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			dataGridViewCellStyle5.ForeColor = System.Drawing.Color.White;
			this.MainGrid.RowsDefaultCellStyle = dataGridViewCellStyle5;
			this.MainGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.MainGrid.ShowCellToolTips = false;
			this.MainGrid.ShowEditingIcon = false;
			this.MainGrid.Size = new System.Drawing.Size(1044, 310);
			this.MainGrid.TabIndex = 2;
			this.MainGrid.SelectionChanged += new System.EventHandler(this.grid_SelectionChanged);
			// 
			// LogBox
			// 
			this.LogBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.LogBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.LogBox.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
									this.col1});
			this.LogBox.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.LogBox.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
			this.LogBox.ForeColor = System.Drawing.Color.White;
			this.LogBox.FullRowSelect = true;
			this.LogBox.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
			this.LogBox.Location = new System.Drawing.Point(0, 575);
			this.LogBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.LogBox.Name = "LogBox";
			this.LogBox.ShowGroups = false;
			this.LogBox.Size = new System.Drawing.Size(1378, 137);
			this.LogBox.TabIndex = 16;
			this.LogBox.UseCompatibleStateImageBehavior = false;
			this.LogBox.View = System.Windows.Forms.View.Details;
			// 
			// col1
			// 
			this.col1.Text = "";
			this.col1.Width = 87;
			// 
			// splitter1
			// 
			this.splitter1.BackColor = System.Drawing.Color.Gray;
			this.splitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.splitter1.Location = new System.Drawing.Point(0, 566);
			this.splitter1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(1378, 9);
			this.splitter1.TabIndex = 17;
			this.splitter1.TabStop = false;
			// 
			// toolStrip1
			// 
			this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.toolStrip1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
			this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.SmartMiningBtn,
									this.toolStripSeparator3,
									this.StartSelectedMinerBtn,
									this.toolStripSeparator2,
									this.StopRunningMinerBtn,
									this.toolStripSeparator7,
									this.ViewPoolBtn,
									this.toolStripSeparator11,
									this.ViewWalletBtn,
									this.toolStripSeparator9,
									this.RefreshSetingsBtn,
									this.toolStripSeparator1,
									this.SettingsBtn,
									this.toolStripSeparator4,
									this.MinersBtn,
									this.toolStripSeparator8,
									this.HelpBtn,
									this.toolStripSeparator5,
									this.toolStripLabel2,
									this.RefreshTimeText,
									this.toolStripLabel1,
									this.toolStripSeparator6,
									this.ClearLogBtn,
									this.toolStripSeparator10,
									this.toolStripLabel3,
									this.Config,
									this.toolStripSeparator12,
									this.DebugBtn});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.toolStrip1.ShowItemToolTips = false;
			this.toolStrip1.Size = new System.Drawing.Size(1378, 29);
			this.toolStrip1.TabIndex = 18;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// SmartMiningBtn
			// 
			this.SmartMiningBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.SmartMiningBtn.Image = ((System.Drawing.Image)(resources.GetObject("SmartMiningBtn.Image")));
			this.SmartMiningBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.SmartMiningBtn.Name = "SmartMiningBtn";
			this.SmartMiningBtn.Size = new System.Drawing.Size(117, 26);
			this.SmartMiningBtn.Text = "SMART mining";
			this.SmartMiningBtn.Click += new System.EventHandler(this.SmartMiningBtn_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(6, 29);
			// 
			// StartSelectedMinerBtn
			// 
			this.StartSelectedMinerBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.StartSelectedMinerBtn.Image = ((System.Drawing.Image)(resources.GetObject("StartSelectedMinerBtn.Image")));
			this.StartSelectedMinerBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.StartSelectedMinerBtn.Name = "StartSelectedMinerBtn";
			this.StartSelectedMinerBtn.Size = new System.Drawing.Size(106, 26);
			this.StartSelectedMinerBtn.Text = "Start selected";
			this.StartSelectedMinerBtn.Click += new System.EventHandler(this.StartSelectedMinerBtn_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 29);
			// 
			// StopRunningMinerBtn
			// 
			this.StopRunningMinerBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.StopRunningMinerBtn.Enabled = false;
			this.StopRunningMinerBtn.Image = ((System.Drawing.Image)(resources.GetObject("StopRunningMinerBtn.Image")));
			this.StopRunningMinerBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.StopRunningMinerBtn.Name = "StopRunningMinerBtn";
			this.StopRunningMinerBtn.Size = new System.Drawing.Size(45, 26);
			this.StopRunningMinerBtn.Text = "Stop";
			this.StopRunningMinerBtn.Click += new System.EventHandler(this.StopRunningMinerBtn_Click);
			// 
			// toolStripSeparator7
			// 
			this.toolStripSeparator7.Name = "toolStripSeparator7";
			this.toolStripSeparator7.Size = new System.Drawing.Size(6, 29);
			// 
			// ViewPoolBtn
			// 
			this.ViewPoolBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.ViewPoolBtn.Image = ((System.Drawing.Image)(resources.GetObject("ViewPoolBtn.Image")));
			this.ViewPoolBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ViewPoolBtn.Name = "ViewPoolBtn";
			this.ViewPoolBtn.Size = new System.Drawing.Size(44, 26);
			this.ViewPoolBtn.Text = "Pool";
			this.ViewPoolBtn.Click += new System.EventHandler(this.ViewPoolBtn_Click);
			// 
			// toolStripSeparator11
			// 
			this.toolStripSeparator11.Name = "toolStripSeparator11";
			this.toolStripSeparator11.Size = new System.Drawing.Size(6, 29);
			// 
			// ViewWalletBtn
			// 
			this.ViewWalletBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.ViewWalletBtn.Image = ((System.Drawing.Image)(resources.GetObject("ViewWalletBtn.Image")));
			this.ViewWalletBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ViewWalletBtn.Name = "ViewWalletBtn";
			this.ViewWalletBtn.Size = new System.Drawing.Size(57, 26);
			this.ViewWalletBtn.Text = "Wallet";
			this.ViewWalletBtn.Click += new System.EventHandler(this.ViewWalletBtn_Click);
			// 
			// toolStripSeparator9
			// 
			this.toolStripSeparator9.Name = "toolStripSeparator9";
			this.toolStripSeparator9.Size = new System.Drawing.Size(6, 29);
			// 
			// RefreshSetingsBtn
			// 
			this.RefreshSetingsBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.RefreshSetingsBtn.Image = ((System.Drawing.Image)(resources.GetObject("RefreshSetingsBtn.Image")));
			this.RefreshSetingsBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.RefreshSetingsBtn.Name = "RefreshSetingsBtn";
			this.RefreshSetingsBtn.Size = new System.Drawing.Size(67, 26);
			this.RefreshSetingsBtn.Text = "Refresh";
			this.RefreshSetingsBtn.Click += new System.EventHandler(this.RefreshSetingsBtn_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
			// 
			// SettingsBtn
			// 
			this.SettingsBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.SettingsBtn.Image = ((System.Drawing.Image)(resources.GetObject("SettingsBtn.Image")));
			this.SettingsBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.SettingsBtn.Name = "SettingsBtn";
			this.SettingsBtn.Size = new System.Drawing.Size(70, 26);
			this.SettingsBtn.Text = "Settings";
			this.SettingsBtn.Click += new System.EventHandler(this.SettingsBtn_Click);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(6, 29);
			// 
			// MinersBtn
			// 
			this.MinersBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.MinersBtn.Image = ((System.Drawing.Image)(resources.GetObject("MinersBtn.Image")));
			this.MinersBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.MinersBtn.Name = "MinersBtn";
			this.MinersBtn.Size = new System.Drawing.Size(62, 26);
			this.MinersBtn.Text = "Miners";
			this.MinersBtn.Click += new System.EventHandler(this.MinersBtn_Click);
			// 
			// toolStripSeparator8
			// 
			this.toolStripSeparator8.Name = "toolStripSeparator8";
			this.toolStripSeparator8.Size = new System.Drawing.Size(6, 29);
			// 
			// HelpBtn
			// 
			this.HelpBtn.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.HelpBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.HelpBtn.Image = ((System.Drawing.Image)(resources.GetObject("HelpBtn.Image")));
			this.HelpBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.HelpBtn.Name = "HelpBtn";
			this.HelpBtn.Size = new System.Drawing.Size(41, 26);
			this.HelpBtn.Text = "Info";
			this.HelpBtn.Click += new System.EventHandler(this.HelpBtn_Click);
			// 
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new System.Drawing.Size(6, 29);
			// 
			// toolStripLabel2
			// 
			this.toolStripLabel2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolStripLabel2.Name = "toolStripLabel2";
			this.toolStripLabel2.Size = new System.Drawing.Size(66, 26);
			this.toolStripLabel2.Text = "minutes";
			// 
			// RefreshTimeText
			// 
			this.RefreshTimeText.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.RefreshTimeText.BackColor = System.Drawing.Color.Gray;
			this.RefreshTimeText.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.RefreshTimeText.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
			this.RefreshTimeText.ForeColor = System.Drawing.Color.White;
			this.RefreshTimeText.Name = "RefreshTimeText";
			this.RefreshTimeText.ReadOnly = true;
			this.RefreshTimeText.Size = new System.Drawing.Size(44, 29);
			this.RefreshTimeText.Text = "10";
			this.RefreshTimeText.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.RefreshTimeText.Click += new System.EventHandler(this.RefreshTimeText_Click);
			// 
			// toolStripLabel1
			// 
			this.toolStripLabel1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolStripLabel1.Name = "toolStripLabel1";
			this.toolStripLabel1.Size = new System.Drawing.Size(139, 26);
			this.toolStripLabel1.Text = "Refresh data every";
			// 
			// toolStripSeparator6
			// 
			this.toolStripSeparator6.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolStripSeparator6.Name = "toolStripSeparator6";
			this.toolStripSeparator6.Size = new System.Drawing.Size(6, 29);
			// 
			// ClearLogBtn
			// 
			this.ClearLogBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.ClearLogBtn.Image = ((System.Drawing.Image)(resources.GetObject("ClearLogBtn.Image")));
			this.ClearLogBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ClearLogBtn.Name = "ClearLogBtn";
			this.ClearLogBtn.Size = new System.Drawing.Size(76, 26);
			this.ClearLogBtn.Text = "Clear log";
			this.ClearLogBtn.Click += new System.EventHandler(this.ClearLogBtn_Click);
			// 
			// toolStripSeparator10
			// 
			this.toolStripSeparator10.Name = "toolStripSeparator10";
			this.toolStripSeparator10.Size = new System.Drawing.Size(6, 29);
			// 
			// toolStripLabel3
			// 
			this.toolStripLabel3.Name = "toolStripLabel3";
			this.toolStripLabel3.Size = new System.Drawing.Size(63, 26);
			this.toolStripLabel3.Text = "Config :";
			// 
			// Config
			// 
			this.Config.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.Config.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Config.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Config.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
			this.Config.ForeColor = System.Drawing.Color.White;
			this.Config.Name = "Config";
			this.Config.Size = new System.Drawing.Size(223, 29);
			// 
			// toolStripSeparator12
			// 
			this.toolStripSeparator12.Name = "toolStripSeparator12";
			this.toolStripSeparator12.Size = new System.Drawing.Size(6, 29);
			// 
			// DebugBtn
			// 
			this.DebugBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.DebugBtn.Enabled = false;
			this.DebugBtn.Image = ((System.Drawing.Image)(resources.GetObject("DebugBtn.Image")));
			this.DebugBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.DebugBtn.Name = "DebugBtn";
			this.DebugBtn.Size = new System.Drawing.Size(23, 26);
			this.DebugBtn.Text = "toolStripButton1";
			this.DebugBtn.Visible = false;
			this.DebugBtn.Click += new System.EventHandler(this.DebugBtn_Click);
			// 
			// RefreshTimer
			// 
			this.RefreshTimer.Interval = 1000;
			this.RefreshTimer.Tick += new System.EventHandler(this.RefreshTimer_Tick);
			// 
			// ProcessCheckTimer
			// 
			this.ProcessCheckTimer.Enabled = true;
			this.ProcessCheckTimer.Interval = 2000;
			this.ProcessCheckTimer.Tick += new System.EventHandler(this.ProcessCheckTimer_Tick);
			// 
			// ProcessTitleTimer
			// 
			this.ProcessTitleTimer.Interval = 5000;
			this.ProcessTitleTimer.Tick += new System.EventHandler(this.ProcessTitleTimer_Tick);
			// 
			// RightPanel
			// 
			this.RightPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.RightPanel.Controls.Add(this.ProfitMonth2_label);
			this.RightPanel.Controls.Add(this.ProfitMonth_label);
			this.RightPanel.Controls.Add(this.ProfitWeek2_label);
			this.RightPanel.Controls.Add(this.ProfitWeek_label);
			this.RightPanel.Controls.Add(this.ProfitDay2_label);
			this.RightPanel.Controls.Add(this.ProfitDay_label);
			this.RightPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.RightPanel.Location = new System.Drawing.Point(4, 76);
			this.RightPanel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.RightPanel.Name = "RightPanel";
			this.RightPanel.Size = new System.Drawing.Size(300, 456);
			this.RightPanel.TabIndex = 19;
			// 
			// ProfitMonth2_label
			// 
			this.ProfitMonth2_label.Dock = System.Windows.Forms.DockStyle.Top;
			this.ProfitMonth2_label.Font = new System.Drawing.Font("Verdana", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
			this.ProfitMonth2_label.ForeColor = System.Drawing.Color.SkyBlue;
			this.ProfitMonth2_label.Location = new System.Drawing.Point(0, 400);
			this.ProfitMonth2_label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.ProfitMonth2_label.Name = "ProfitMonth2_label";
			this.ProfitMonth2_label.Size = new System.Drawing.Size(300, 50);
			this.ProfitMonth2_label.TabIndex = 7;
			this.ProfitMonth2_label.Text = "PER MONTH";
			this.ProfitMonth2_label.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// ProfitMonth_label
			// 
			this.ProfitMonth_label.Dock = System.Windows.Forms.DockStyle.Top;
			this.ProfitMonth_label.Font = new System.Drawing.Font("Verdana", 48F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
			this.ProfitMonth_label.ForeColor = System.Drawing.Color.SkyBlue;
			this.ProfitMonth_label.Location = new System.Drawing.Point(0, 300);
			this.ProfitMonth_label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.ProfitMonth_label.Name = "ProfitMonth_label";
			this.ProfitMonth_label.Size = new System.Drawing.Size(300, 100);
			this.ProfitMonth_label.TabIndex = 6;
			this.ProfitMonth_label.Text = "0.00";
			this.ProfitMonth_label.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// ProfitWeek2_label
			// 
			this.ProfitWeek2_label.Dock = System.Windows.Forms.DockStyle.Top;
			this.ProfitWeek2_label.Font = new System.Drawing.Font("Verdana", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
			this.ProfitWeek2_label.ForeColor = System.Drawing.Color.Orange;
			this.ProfitWeek2_label.Location = new System.Drawing.Point(0, 250);
			this.ProfitWeek2_label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.ProfitWeek2_label.Name = "ProfitWeek2_label";
			this.ProfitWeek2_label.Size = new System.Drawing.Size(300, 50);
			this.ProfitWeek2_label.TabIndex = 5;
			this.ProfitWeek2_label.Text = "PER WEEK";
			this.ProfitWeek2_label.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// ProfitWeek_label
			// 
			this.ProfitWeek_label.Dock = System.Windows.Forms.DockStyle.Top;
			this.ProfitWeek_label.Font = new System.Drawing.Font("Verdana", 48F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
			this.ProfitWeek_label.ForeColor = System.Drawing.Color.Orange;
			this.ProfitWeek_label.Location = new System.Drawing.Point(0, 150);
			this.ProfitWeek_label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.ProfitWeek_label.Name = "ProfitWeek_label";
			this.ProfitWeek_label.Size = new System.Drawing.Size(300, 100);
			this.ProfitWeek_label.TabIndex = 4;
			this.ProfitWeek_label.Text = "0.00";
			this.ProfitWeek_label.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// ProfitDay2_label
			// 
			this.ProfitDay2_label.Dock = System.Windows.Forms.DockStyle.Top;
			this.ProfitDay2_label.Font = new System.Drawing.Font("Verdana", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
			this.ProfitDay2_label.ForeColor = System.Drawing.Color.PaleGreen;
			this.ProfitDay2_label.Location = new System.Drawing.Point(0, 100);
			this.ProfitDay2_label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.ProfitDay2_label.Name = "ProfitDay2_label";
			this.ProfitDay2_label.Size = new System.Drawing.Size(300, 50);
			this.ProfitDay2_label.TabIndex = 3;
			this.ProfitDay2_label.Text = "PER DAY";
			this.ProfitDay2_label.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// ProfitDay_label
			// 
			this.ProfitDay_label.Dock = System.Windows.Forms.DockStyle.Top;
			this.ProfitDay_label.Font = new System.Drawing.Font("Verdana", 48F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
			this.ProfitDay_label.ForeColor = System.Drawing.Color.PaleGreen;
			this.ProfitDay_label.Location = new System.Drawing.Point(0, 0);
			this.ProfitDay_label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.ProfitDay_label.Name = "ProfitDay_label";
			this.ProfitDay_label.Size = new System.Drawing.Size(300, 100);
			this.ProfitDay_label.TabIndex = 2;
			this.ProfitDay_label.Text = "0.00";
			this.ProfitDay_label.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// RightErrorPanel
			// 
			this.RightErrorPanel.Controls.Add(this.StatsError_Text);
			this.RightErrorPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.RightErrorPanel.Location = new System.Drawing.Point(3, 3);
			this.RightErrorPanel.Name = "RightErrorPanel";
			this.RightErrorPanel.Size = new System.Drawing.Size(300, 65);
			this.RightErrorPanel.TabIndex = 8;
			this.RightErrorPanel.Visible = false;
			// 
			// StatsError_Text
			// 
			this.StatsError_Text.BackColor = System.Drawing.Color.Tomato;
			this.StatsError_Text.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.StatsError_Text.Cursor = System.Windows.Forms.Cursors.Hand;
			this.StatsError_Text.Dock = System.Windows.Forms.DockStyle.Top;
			this.StatsError_Text.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
			this.StatsError_Text.ForeColor = System.Drawing.Color.White;
			this.StatsError_Text.Location = new System.Drawing.Point(0, 0);
			this.StatsError_Text.Multiline = true;
			this.StatsError_Text.Name = "StatsError_Text";
			this.StatsError_Text.Size = new System.Drawing.Size(300, 65);
			this.StatsError_Text.TabIndex = 0;
			this.StatsError_Text.Text = "Unable to download currency rates.\r\nTo enable stats:\r\n1) Get a FREE App ID from O" +
			"penExchangeRates.org\r\n2) Click \'Settings\' button to enter App ID";
			this.StatsError_Text.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.StatsError_Text.Click += new System.EventHandler(this.StatsError_Text_Click);
			// 
			// splitter2
			// 
			this.splitter2.BackColor = System.Drawing.Color.Gray;
			this.splitter2.Dock = System.Windows.Forms.DockStyle.Right;
			this.splitter2.Location = new System.Drawing.Point(1044, 29);
			this.splitter2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.splitter2.Name = "splitter2";
			this.splitter2.Size = new System.Drawing.Size(9, 310);
			this.splitter2.TabIndex = 20;
			this.splitter2.TabStop = false;
			// 
			// MainGraph
			// 
			this.MainGraph.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.MainGraph.BorderlineColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.MainGraph.BorderlineWidth = 0;
			chartArea1.AxisX.InterlacedColor = System.Drawing.Color.DimGray;
			chartArea1.AxisX.IsLabelAutoFit = false;
			chartArea1.AxisX.LabelStyle.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
			chartArea1.AxisX.LabelStyle.ForeColor = System.Drawing.Color.White;
			chartArea1.AxisX.LabelStyle.Format = "HH:mm";
			chartArea1.AxisX.LineColor = System.Drawing.Color.DimGray;
			chartArea1.AxisX.MajorGrid.Enabled = false;
			chartArea1.AxisX.MajorGrid.LineColor = System.Drawing.Color.DimGray;
			chartArea1.AxisX.MajorTickMark.LineColor = System.Drawing.Color.DimGray;
			chartArea1.AxisX.MinorGrid.LineColor = System.Drawing.Color.DimGray;
			chartArea1.AxisX.MinorTickMark.LineColor = System.Drawing.Color.DimGray;
			chartArea1.AxisX.ScaleBreakStyle.LineColor = System.Drawing.Color.White;
			chartArea1.AxisX.ScaleView.MinSizeType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Minutes;
			chartArea1.AxisX.ScaleView.SmallScrollMinSizeType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Minutes;
			chartArea1.AxisX.ScaleView.SmallScrollSizeType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Minutes;
			chartArea1.AxisX.TitleForeColor = System.Drawing.Color.White;
			chartArea1.AxisX2.InterlacedColor = System.Drawing.Color.DimGray;
			chartArea1.AxisX2.LineColor = System.Drawing.Color.DimGray;
			chartArea1.AxisX2.MajorGrid.LineColor = System.Drawing.Color.DimGray;
			chartArea1.AxisX2.MajorTickMark.LineColor = System.Drawing.Color.DimGray;
			chartArea1.AxisX2.MinorGrid.LineColor = System.Drawing.Color.DimGray;
			chartArea1.AxisX2.MinorTickMark.LineColor = System.Drawing.Color.DimGray;
			chartArea1.AxisX2.TitleForeColor = System.Drawing.Color.White;
			chartArea1.AxisY.InterlacedColor = System.Drawing.Color.DimGray;
			chartArea1.AxisY.IsLabelAutoFit = false;
			chartArea1.AxisY.LabelStyle.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
			chartArea1.AxisY.LabelStyle.ForeColor = System.Drawing.Color.White;
			chartArea1.AxisY.LineColor = System.Drawing.Color.DimGray;
			chartArea1.AxisY.MajorGrid.LineColor = System.Drawing.Color.DimGray;
			chartArea1.AxisY.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
			chartArea1.AxisY.MajorTickMark.LineColor = System.Drawing.Color.DimGray;
			chartArea1.AxisY.MinorGrid.LineColor = System.Drawing.Color.DimGray;
			chartArea1.AxisY.MinorTickMark.LineColor = System.Drawing.Color.DimGray;
			chartArea1.AxisY.TitleForeColor = System.Drawing.Color.White;
			chartArea1.AxisY2.InterlacedColor = System.Drawing.Color.DimGray;
			chartArea1.AxisY2.LineColor = System.Drawing.Color.DimGray;
			chartArea1.AxisY2.MajorGrid.LineColor = System.Drawing.Color.DimGray;
			chartArea1.AxisY2.MajorTickMark.LineColor = System.Drawing.Color.DimGray;
			chartArea1.AxisY2.MinorGrid.LineColor = System.Drawing.Color.DimGray;
			chartArea1.AxisY2.MinorTickMark.LineColor = System.Drawing.Color.DimGray;
			chartArea1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			chartArea1.BackSecondaryColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			chartArea1.BorderColor = System.Drawing.Color.White;
			chartArea1.Name = "ChartArea1";
			this.MainGraph.ChartAreas.Add(chartArea1);
			this.MainGraph.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.MainGraph.Location = new System.Drawing.Point(0, 348);
			this.MainGraph.Name = "MainGraph";
			this.MainGraph.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.None;
			this.MainGraph.PaletteCustomColors = new System.Drawing.Color[] {
		System.Drawing.Color.SkyBlue};
			series1.BackImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			series1.BackSecondaryColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			series1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			series1.BorderWidth = 0;
			series1.ChartArea = "ChartArea1";
			series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.SplineArea;
			series1.Color = System.Drawing.Color.MediumTurquoise;
			series1.EmptyPointStyle.BackSecondaryColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			series1.EmptyPointStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			series1.EmptyPointStyle.Color = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			series1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
			series1.IsVisibleInLegend = false;
			series1.LabelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			series1.LabelBorderWidth = 0;
			series1.LabelForeColor = System.Drawing.Color.White;
			series1.MarkerBorderColor = System.Drawing.Color.White;
			series1.MarkerBorderWidth = 0;
			series1.Name = "Series1";
			series1.ToolTip = "#VALX = #VAL";
			series1.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.DateTime;
			this.MainGraph.Series.Add(series1);
			this.MainGraph.Size = new System.Drawing.Size(1378, 218);
			this.MainGraph.TabIndex = 21;
			this.MainGraph.Text = "chart1";
			title1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			title1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
			title1.ForeColor = System.Drawing.Color.White;
			title1.Name = "Title1";
			title1.Text = "Mining Revenue";
			title1.Visible = false;
			this.MainGraph.Titles.Add(title1);
			// 
			// splitter3
			// 
			this.splitter3.BackColor = System.Drawing.Color.Gray;
			this.splitter3.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.splitter3.Location = new System.Drawing.Point(0, 339);
			this.splitter3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.splitter3.Name = "splitter3";
			this.splitter3.Size = new System.Drawing.Size(1378, 9);
			this.splitter3.TabIndex = 22;
			this.splitter3.TabStop = false;
			// 
			// RatesCheckTimer
			// 
			this.RatesCheckTimer.Enabled = true;
			this.RatesCheckTimer.Interval = 3600000;
			this.RatesCheckTimer.Tick += new System.EventHandler(this.RatesCheckTimer_Tick);
			// 
			// RightFlowPanel
			// 
			this.RightFlowPanel.AutoScroll = true;
			this.RightFlowPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.RightFlowPanel.Controls.Add(this.RightErrorPanel);
			this.RightFlowPanel.Controls.Add(this.RightPanel);
			this.RightFlowPanel.Dock = System.Windows.Forms.DockStyle.Right;
			this.RightFlowPanel.Location = new System.Drawing.Point(1053, 29);
			this.RightFlowPanel.Name = "RightFlowPanel";
			this.RightFlowPanel.Size = new System.Drawing.Size(325, 310);
			this.RightFlowPanel.TabIndex = 9;
			// 
			// Loading_label
			// 
			this.Loading_label.Location = new System.Drawing.Point(0, 0);
			this.Loading_label.Name = "Loading_label";
			this.Loading_label.Size = new System.Drawing.Size(0, 0);
			this.Loading_label.TabIndex = 23;
			this.Loading_label.Text = "Loading exchange rates, please wait...";
			this.Loading_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// MainPanel
			// 
			this.MainPanel.Controls.Add(this.MainGrid);
			this.MainPanel.Controls.Add(this.splitter2);
			this.MainPanel.Controls.Add(this.RightFlowPanel);
			this.MainPanel.Controls.Add(this.splitter3);
			this.MainPanel.Controls.Add(this.MainGraph);
			this.MainPanel.Controls.Add(this.splitter1);
			this.MainPanel.Controls.Add(this.LogBox);
			this.MainPanel.Controls.Add(this.toolStrip1);
			this.MainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.MainPanel.Location = new System.Drawing.Point(0, 0);
			this.MainPanel.Name = "MainPanel";
			this.MainPanel.Size = new System.Drawing.Size(1378, 712);
			this.MainPanel.TabIndex = 24;
			// 
			// GraphTimer
			// 
			this.GraphTimer.Interval = 60000;
			this.GraphTimer.Tick += new System.EventHandler(this.GraphTimer_Tick);
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.ClientSize = new System.Drawing.Size(1378, 712);
			this.Controls.Add(this.Loading_label);
			this.Controls.Add(this.MainPanel);
			this.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
			this.ForeColor = System.Drawing.Color.White;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.Name = "MainForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "BiggerDigger";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
			this.Load += new System.EventHandler(this.MainForm_Load);
			this.Resize += new System.EventHandler(this.MainForm_Resize);
			((System.ComponentModel.ISupportInitialize)(this.MainGrid)).EndInit();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.RightPanel.ResumeLayout(false);
			this.RightErrorPanel.ResumeLayout(false);
			this.RightErrorPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.MainGraph)).EndInit();
			this.RightFlowPanel.ResumeLayout(false);
			this.MainPanel.ResumeLayout(false);
			this.MainPanel.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
