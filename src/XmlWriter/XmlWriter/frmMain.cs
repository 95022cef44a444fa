/*
 * A Windows Forms editor that builds a skill list as XML text, keeping the whole document as
 * ListBox items, one line per item. The form fields describe one skill (basic info plus up to
 * three levels). Add Skill validates those fields, appends SKILL and LEVEL lines, then clears the
 * level fields and advances the ID number for the next skill. New File resets the list to a
 * three-line header and Load File replaces it with a file's lines. Single lines can be edited
 * through the text box below the list, and lines can be deleted or inserted through the context
 * menu. End (Save) File puts a closing SKILLS line at the end and writes every item as a text
 * line.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;

namespace XmlWriter {

	/// <summary>
	/// Holds no document model besides XmlOutput.Items, so every handler reads and writes that
	/// collection directly.
	/// </summary>
	public class frmMain : Form {
		private Label lblID;
		private TextBox txtIdName;
		private TextBox txtIdNr;
		private Label lblClass;
		private ComboBox cbClass;
		private ComboBox cbType;
		private Label lblType;
		private TextBox txtImage;
		private Label lblImg;
		private TextBox txtName;
		private Label lblName;
		private ComboBox cbMode;
		private Label lblMode;
		private GroupBox gbBasic;
		private Button btnStartFile;
		private GroupBox gbLevel1;
		private Label lblLvl1Id;
		private Button btnEndFile;
		private Button btnAddSkill;
		private TextBox txtSpLvl1;
		private TextBox txtMpLvl1;
		private TextBox txtReqLevelLvl1;
		private TextBox txtDescriptionLvl1;
		private TextBox txtPointsLvl1;
		private TextBox txtIdLvl1;
		private Label lblLvl1Status;
		private Label lblLvl1Element;
		private Label lblLvl1AoE;
		private Label lblLvl1CastTime;
		private Label lblLvl1Time;
		private Label lblLvl1Range;
		private Label lblLvl1SP;
		private Label lblLvl1MP;
		private Label lblLvl1ReqLvl;
		private Label lblLvl1Description;
		private Label lblLvl1Points;
		private TextBox txtStatusLvl1;
		private TextBox txtElementLvl1;
		private TextBox txtAoELvl1;
		private TextBox txtCastTimeLvl1;
		private TextBox txtTimeLvl1;
		private TextBox txtRangeLvl1;
		private GroupBox gbLevel2;
		private Label lblLvl2Status;
		private Label lblLvl2Element;
		private Label lblLvl2AoE;
		private Label lblLvl2CastTime;
		private Label lblLvl2Time;
		private Label lblLvl2Range;
		private Label lblLvl2SP;
		private Label lblLvl2MP;
		private Label lblLvl2ReqLvl;
		private Label lblLvl2Description;
		private Label lblLvl2Points;
		private TextBox txtStatusLvl2;
		private TextBox txtElementLvl2;
		private TextBox txtAoELvl2;
		private TextBox txtCastTimeLvl2;
		private TextBox txtTimeLvl2;
		private TextBox txtRangeLvl2;
		private TextBox txtSpLvl2;
		private TextBox txtMpLvl2;
		private TextBox txtReqLevelLvl2;
		private TextBox txtDescriptionLvl2;
		private TextBox txtPointsLvl2;
		private TextBox txtIdLvl2;
		private Label lblLvl2Id;
		private GroupBox gbLevel3;
		private Label lblLvl3Status;
		private Label lblLvl3Element;
		private Label lblLvl3AoE;
		private Label lblLvl3CastTime;
		private Label lblLvl3Time;
		private Label lblLvl3Range;
		private Label lblLvl3SP;
		private Label lblLvl3MP;
		private Label lblLvl3ReqLvl;
		private Label lblLvl3Description;
		private Label lblLvl3Points;
		private TextBox txtStatusLvl3;
		private TextBox txtElementLvl3;
		private TextBox txtAoELvl3;
		private TextBox txtCastTimeLvl3;
		private TextBox txtTimeLvl3;
		private TextBox txtRangeLvl3;
		private TextBox txtSpLvl3;
		private TextBox txtMpLvl3;
		private TextBox txtReqLevelLvl3;
		private TextBox txtDescriptionLvl3;
		private TextBox txtPointsLvl3;
		private TextBox txtIdLvl3;
		private Label lblLvl3Id;
		private Button btnGenPath;
		private Panel panel;
		private ToolStripContainer toolStripContainer1;
		private ToolStrip toolStrip;
		private ToolStripLabel lblStatus;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripProgressBar ProgressBar;
		private ToolStripSeparator toolStripSeparator2;
		private ListBox XmlOutput;
		private TextBox txtXmlOutputLine;
		private Label lblLvl2SkillName;
		private TextBox txtSkillNameLvl2;
		private Label lblLvl3SkillName;
		private TextBox txtSkillNameLvl3;
		private Label lblLvl1SkillName;
		private TextBox txtSkillNameLvl1;
		private Button btnLoadFile;
		private ContextMenuStrip contextMenuStrip;
		private ToolStripMenuItem itemDeleteLine;
		private ToolStripMenuItem itemNewLine;
		/// <summary>
		/// These three flags are filled by the validation in btnAddSkill_Click and say which levels
		/// are complete enough to write. They are reset to false before validation and after each
		/// level is written.
		/// </summary>
		private bool bLevel1;
		private bool bLevel2;
		private bool bLevel3;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			// components holds the context menu, which was created with this.components in
			// InitializeComponent, so disposing it releases that menu.
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
			this.lblID = new System.Windows.Forms.Label();
			this.txtIdName = new System.Windows.Forms.TextBox();
			this.txtIdNr = new System.Windows.Forms.TextBox();
			this.lblClass = new System.Windows.Forms.Label();
			this.cbClass = new System.Windows.Forms.ComboBox();
			this.cbType = new System.Windows.Forms.ComboBox();
			this.lblType = new System.Windows.Forms.Label();
			this.txtImage = new System.Windows.Forms.TextBox();
			this.lblImg = new System.Windows.Forms.Label();
			this.txtName = new System.Windows.Forms.TextBox();
			this.lblName = new System.Windows.Forms.Label();
			this.cbMode = new System.Windows.Forms.ComboBox();
			this.lblMode = new System.Windows.Forms.Label();
			this.gbBasic = new System.Windows.Forms.GroupBox();
			this.btnGenPath = new System.Windows.Forms.Button();
			this.btnStartFile = new System.Windows.Forms.Button();
			this.gbLevel1 = new System.Windows.Forms.GroupBox();
			this.lblLvl1SkillName = new System.Windows.Forms.Label();
			this.txtSkillNameLvl1 = new System.Windows.Forms.TextBox();
			this.lblLvl1Status = new System.Windows.Forms.Label();
			this.lblLvl1Element = new System.Windows.Forms.Label();
			this.lblLvl1AoE = new System.Windows.Forms.Label();
			this.lblLvl1CastTime = new System.Windows.Forms.Label();
			this.lblLvl1Time = new System.Windows.Forms.Label();
			this.lblLvl1Range = new System.Windows.Forms.Label();
			this.lblLvl1SP = new System.Windows.Forms.Label();
			this.lblLvl1MP = new System.Windows.Forms.Label();
			this.lblLvl1ReqLvl = new System.Windows.Forms.Label();
			this.lblLvl1Description = new System.Windows.Forms.Label();
			this.lblLvl1Points = new System.Windows.Forms.Label();
			this.txtStatusLvl1 = new System.Windows.Forms.TextBox();
			this.txtElementLvl1 = new System.Windows.Forms.TextBox();
			this.txtAoELvl1 = new System.Windows.Forms.TextBox();
			this.txtCastTimeLvl1 = new System.Windows.Forms.TextBox();
			this.txtTimeLvl1 = new System.Windows.Forms.TextBox();
			this.txtRangeLvl1 = new System.Windows.Forms.TextBox();
			this.txtSpLvl1 = new System.Windows.Forms.TextBox();
			this.txtMpLvl1 = new System.Windows.Forms.TextBox();
			this.txtReqLevelLvl1 = new System.Windows.Forms.TextBox();
			this.txtDescriptionLvl1 = new System.Windows.Forms.TextBox();
			this.txtPointsLvl1 = new System.Windows.Forms.TextBox();
			this.txtIdLvl1 = new System.Windows.Forms.TextBox();
			this.lblLvl1Id = new System.Windows.Forms.Label();
			this.btnEndFile = new System.Windows.Forms.Button();
			this.btnAddSkill = new System.Windows.Forms.Button();
			this.gbLevel2 = new System.Windows.Forms.GroupBox();
			this.lblLvl2SkillName = new System.Windows.Forms.Label();
			this.lblLvl2Status = new System.Windows.Forms.Label();
			this.txtSkillNameLvl2 = new System.Windows.Forms.TextBox();
			this.lblLvl2Element = new System.Windows.Forms.Label();
			this.lblLvl2AoE = new System.Windows.Forms.Label();
			this.lblLvl2CastTime = new System.Windows.Forms.Label();
			this.lblLvl2Time = new System.Windows.Forms.Label();
			this.lblLvl2Range = new System.Windows.Forms.Label();
			this.lblLvl2SP = new System.Windows.Forms.Label();
			this.lblLvl2Description = new System.Windows.Forms.Label();
			this.txtDescriptionLvl2 = new System.Windows.Forms.TextBox();
			this.lblLvl2MP = new System.Windows.Forms.Label();
			this.lblLvl2ReqLvl = new System.Windows.Forms.Label();
			this.lblLvl2Points = new System.Windows.Forms.Label();
			this.txtStatusLvl2 = new System.Windows.Forms.TextBox();
			this.txtElementLvl2 = new System.Windows.Forms.TextBox();
			this.txtAoELvl2 = new System.Windows.Forms.TextBox();
			this.txtCastTimeLvl2 = new System.Windows.Forms.TextBox();
			this.txtTimeLvl2 = new System.Windows.Forms.TextBox();
			this.txtRangeLvl2 = new System.Windows.Forms.TextBox();
			this.txtSpLvl2 = new System.Windows.Forms.TextBox();
			this.txtMpLvl2 = new System.Windows.Forms.TextBox();
			this.txtReqLevelLvl2 = new System.Windows.Forms.TextBox();
			this.txtPointsLvl2 = new System.Windows.Forms.TextBox();
			this.txtIdLvl2 = new System.Windows.Forms.TextBox();
			this.lblLvl2Id = new System.Windows.Forms.Label();
			this.gbLevel3 = new System.Windows.Forms.GroupBox();
			this.lblLvl3SkillName = new System.Windows.Forms.Label();
			this.txtSkillNameLvl3 = new System.Windows.Forms.TextBox();
			this.lblLvl3Status = new System.Windows.Forms.Label();
			this.lblLvl3Element = new System.Windows.Forms.Label();
			this.lblLvl3AoE = new System.Windows.Forms.Label();
			this.lblLvl3CastTime = new System.Windows.Forms.Label();
			this.lblLvl3Time = new System.Windows.Forms.Label();
			this.lblLvl3Range = new System.Windows.Forms.Label();
			this.lblLvl3SP = new System.Windows.Forms.Label();
			this.lblLvl3MP = new System.Windows.Forms.Label();
			this.lblLvl3ReqLvl = new System.Windows.Forms.Label();
			this.lblLvl3Description = new System.Windows.Forms.Label();
			this.lblLvl3Points = new System.Windows.Forms.Label();
			this.txtStatusLvl3 = new System.Windows.Forms.TextBox();
			this.txtElementLvl3 = new System.Windows.Forms.TextBox();
			this.txtAoELvl3 = new System.Windows.Forms.TextBox();
			this.txtCastTimeLvl3 = new System.Windows.Forms.TextBox();
			this.txtTimeLvl3 = new System.Windows.Forms.TextBox();
			this.txtRangeLvl3 = new System.Windows.Forms.TextBox();
			this.txtSpLvl3 = new System.Windows.Forms.TextBox();
			this.txtMpLvl3 = new System.Windows.Forms.TextBox();
			this.txtReqLevelLvl3 = new System.Windows.Forms.TextBox();
			this.txtDescriptionLvl3 = new System.Windows.Forms.TextBox();
			this.txtPointsLvl3 = new System.Windows.Forms.TextBox();
			this.txtIdLvl3 = new System.Windows.Forms.TextBox();
			this.lblLvl3Id = new System.Windows.Forms.Label();
			this.panel = new System.Windows.Forms.Panel();
			this.btnLoadFile = new System.Windows.Forms.Button();
			this.txtXmlOutputLine = new System.Windows.Forms.TextBox();
			this.XmlOutput = new System.Windows.Forms.ListBox();
			this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.itemDeleteLine = new System.Windows.Forms.ToolStripMenuItem();
			this.itemNewLine = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
			this.toolStrip = new System.Windows.Forms.ToolStrip();
			this.lblStatus = new System.Windows.Forms.ToolStripLabel();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.ProgressBar = new System.Windows.Forms.ToolStripProgressBar();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.gbBasic.SuspendLayout();
			this.gbLevel1.SuspendLayout();
			this.gbLevel2.SuspendLayout();
			this.gbLevel3.SuspendLayout();
			this.panel.SuspendLayout();
			this.contextMenuStrip.SuspendLayout();
			this.toolStripContainer1.BottomToolStripPanel.SuspendLayout();
			this.toolStripContainer1.ContentPanel.SuspendLayout();
			this.toolStripContainer1.SuspendLayout();
			this.toolStrip.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblID
			// 
			this.lblID.AutoSize = true;
			this.lblID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblID.Location = new System.Drawing.Point(47, 16);
			this.lblID.Name = "lblID";
			this.lblID.Size = new System.Drawing.Size(24, 13);
			this.lblID.TabIndex = 0;
			this.lblID.Text = "ID:";
			// 
			// txtIdName
			// 
			this.txtIdName.Location = new System.Drawing.Point(76, 13);
			this.txtIdName.Name = "txtIdName";
			this.txtIdName.Size = new System.Drawing.Size(100, 20);
			this.txtIdName.TabIndex = 1;
			// 
			// txtIdNr
			// 
			this.txtIdNr.Location = new System.Drawing.Point(183, 13);
			this.txtIdNr.Name = "txtIdNr";
			this.txtIdNr.Size = new System.Drawing.Size(32, 20);
			this.txtIdNr.TabIndex = 2;
			// 
			// lblClass
			// 
			this.lblClass.AutoSize = true;
			this.lblClass.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblClass.Location = new System.Drawing.Point(30, 43);
			this.lblClass.Name = "lblClass";
			this.lblClass.Size = new System.Drawing.Size(41, 13);
			this.lblClass.TabIndex = 4;
			this.lblClass.Text = "Class:";
			// 
			// cbClass
			// 
			this.cbClass.FormattingEnabled = true;
			this.cbClass.Items.AddRange(new object[] {
            "Fighter (Human)",
            "Defender (Human)",
            "Priest (Human)",
            "Ranger (Elf)",
            "Archer (Elf)",
            "Mage (Elf)",
            "Assassin (Vail)",
            "Pagan (Vail)",
            "Oracle (Vail)",
            "Warrior (Nordein)",
            "Guardian (Nordein)",
            "Hunter (Nordein)"});
			this.cbClass.Location = new System.Drawing.Point(76, 40);
			this.cbClass.Name = "cbClass";
			this.cbClass.Size = new System.Drawing.Size(139, 21);
			this.cbClass.TabIndex = 3;
			// 
			// cbType
			// 
			this.cbType.FormattingEnabled = true;
			this.cbType.Items.AddRange(new object[] {
            "Passive",
            "Basic",
            "Combat",
            "Special"});
			this.cbType.Location = new System.Drawing.Point(76, 68);
			this.cbType.Name = "cbType";
			this.cbType.Size = new System.Drawing.Size(139, 21);
			this.cbType.TabIndex = 4;
			// 
			// lblType
			// 
			this.lblType.AutoSize = true;
			this.lblType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblType.Location = new System.Drawing.Point(31, 71);
			this.lblType.Name = "lblType";
			this.lblType.Size = new System.Drawing.Size(39, 13);
			this.lblType.TabIndex = 7;
			this.lblType.Text = "Type:";
			// 
			// txtImage
			// 
			this.txtImage.Location = new System.Drawing.Point(76, 96);
			this.txtImage.Name = "txtImage";
			this.txtImage.Size = new System.Drawing.Size(111, 20);
			this.txtImage.TabIndex = 99;
			this.txtImage.TabStop = false;
			// 
			// lblImg
			// 
			this.lblImg.AutoSize = true;
			this.lblImg.Location = new System.Drawing.Point(31, 99);
			this.lblImg.Name = "lblImg";
			this.lblImg.Size = new System.Drawing.Size(39, 13);
			this.lblImg.TabIndex = 9;
			this.lblImg.Text = "Image:";
			// 
			// txtName
			// 
			this.txtName.Location = new System.Drawing.Point(76, 123);
			this.txtName.Name = "txtName";
			this.txtName.Size = new System.Drawing.Size(139, 20);
			this.txtName.TabIndex = 6;
			// 
			// lblName
			// 
			this.lblName.AutoSize = true;
			this.lblName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblName.Location = new System.Drawing.Point(27, 126);
			this.lblName.Name = "lblName";
			this.lblName.Size = new System.Drawing.Size(43, 13);
			this.lblName.TabIndex = 11;
			this.lblName.Text = "Name:";
			// 
			// cbMode
			// 
			this.cbMode.FormattingEnabled = true;
			this.cbMode.Items.AddRange(new object[] {
            "Easy",
            "Normal",
            "Hard",
            "Ultimate"});
			this.cbMode.Location = new System.Drawing.Point(76, 150);
			this.cbMode.Name = "cbMode";
			this.cbMode.Size = new System.Drawing.Size(139, 21);
			this.cbMode.TabIndex = 7;
			// 
			// lblMode
			// 
			this.lblMode.AutoSize = true;
			this.lblMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMode.Location = new System.Drawing.Point(28, 153);
			this.lblMode.Name = "lblMode";
			this.lblMode.Size = new System.Drawing.Size(42, 13);
			this.lblMode.TabIndex = 13;
			this.lblMode.Text = "Mode:";
			// 
			// gbBasic
			// 
			this.gbBasic.Controls.Add(this.btnGenPath);
			this.gbBasic.Controls.Add(this.lblID);
			this.gbBasic.Controls.Add(this.lblMode);
			this.gbBasic.Controls.Add(this.txtIdName);
			this.gbBasic.Controls.Add(this.cbMode);
			this.gbBasic.Controls.Add(this.txtIdNr);
			this.gbBasic.Controls.Add(this.lblName);
			this.gbBasic.Controls.Add(this.lblClass);
			this.gbBasic.Controls.Add(this.txtName);
			this.gbBasic.Controls.Add(this.cbClass);
			this.gbBasic.Controls.Add(this.lblImg);
			this.gbBasic.Controls.Add(this.cbType);
			this.gbBasic.Controls.Add(this.txtImage);
			this.gbBasic.Controls.Add(this.lblType);
			this.gbBasic.Location = new System.Drawing.Point(12, 12);
			this.gbBasic.Name = "gbBasic";
			this.gbBasic.Size = new System.Drawing.Size(231, 179);
			this.gbBasic.TabIndex = 1;
			this.gbBasic.TabStop = false;
			this.gbBasic.Text = "Basic Info";
			// 
			// btnGenPath
			// 
			this.btnGenPath.Location = new System.Drawing.Point(194, 96);
			this.btnGenPath.Name = "btnGenPath";
			this.btnGenPath.Size = new System.Drawing.Size(21, 20);
			this.btnGenPath.TabIndex = 5;
			this.btnGenPath.Text = "...";
			this.btnGenPath.UseVisualStyleBackColor = true;
			this.btnGenPath.Click += new System.EventHandler(this.btnGenPath_Click);
			// 
			// btnStartFile
			// 
			this.btnStartFile.Location = new System.Drawing.Point(12, 251);
			this.btnStartFile.Name = "btnStartFile";
			this.btnStartFile.Size = new System.Drawing.Size(108, 23);
			this.btnStartFile.TabIndex = 99;
			this.btnStartFile.TabStop = false;
			this.btnStartFile.Text = "New File";
			this.btnStartFile.UseVisualStyleBackColor = true;
			this.btnStartFile.Click += new System.EventHandler(this.btnStartFile_Click);
			// 
			// gbLevel1
			// 
			this.gbLevel1.Controls.Add(this.lblLvl1SkillName);
			this.gbLevel1.Controls.Add(this.txtSkillNameLvl1);
			this.gbLevel1.Controls.Add(this.lblLvl1Status);
			this.gbLevel1.Controls.Add(this.lblLvl1Element);
			this.gbLevel1.Controls.Add(this.lblLvl1AoE);
			this.gbLevel1.Controls.Add(this.lblLvl1CastTime);
			this.gbLevel1.Controls.Add(this.lblLvl1Time);
			this.gbLevel1.Controls.Add(this.lblLvl1Range);
			this.gbLevel1.Controls.Add(this.lblLvl1SP);
			this.gbLevel1.Controls.Add(this.lblLvl1MP);
			this.gbLevel1.Controls.Add(this.lblLvl1ReqLvl);
			this.gbLevel1.Controls.Add(this.lblLvl1Description);
			this.gbLevel1.Controls.Add(this.lblLvl1Points);
			this.gbLevel1.Controls.Add(this.txtStatusLvl1);
			this.gbLevel1.Controls.Add(this.txtElementLvl1);
			this.gbLevel1.Controls.Add(this.txtAoELvl1);
			this.gbLevel1.Controls.Add(this.txtCastTimeLvl1);
			this.gbLevel1.Controls.Add(this.txtTimeLvl1);
			this.gbLevel1.Controls.Add(this.txtRangeLvl1);
			this.gbLevel1.Controls.Add(this.txtSpLvl1);
			this.gbLevel1.Controls.Add(this.txtMpLvl1);
			this.gbLevel1.Controls.Add(this.txtReqLevelLvl1);
			this.gbLevel1.Controls.Add(this.txtDescriptionLvl1);
			this.gbLevel1.Controls.Add(this.txtPointsLvl1);
			this.gbLevel1.Controls.Add(this.txtIdLvl1);
			this.gbLevel1.Controls.Add(this.lblLvl1Id);
			this.gbLevel1.Location = new System.Drawing.Point(249, 12);
			this.gbLevel1.Name = "gbLevel1";
			this.gbLevel1.Size = new System.Drawing.Size(231, 360);
			this.gbLevel1.TabIndex = 2;
			this.gbLevel1.TabStop = false;
			this.gbLevel1.Text = "Level 1";
			// 
			// lblLvl1SkillName
			// 
			this.lblLvl1SkillName.AutoSize = true;
			this.lblLvl1SkillName.Location = new System.Drawing.Point(13, 48);
			this.lblLvl1SkillName.Name = "lblLvl1SkillName";
			this.lblLvl1SkillName.Size = new System.Drawing.Size(67, 13);
			this.lblLvl1SkillName.TabIndex = 100;
			this.lblLvl1SkillName.Text = "Level Name:";
			// 
			// txtSkillNameLvl1
			// 
			this.txtSkillNameLvl1.Location = new System.Drawing.Point(86, 45);
			this.txtSkillNameLvl1.Name = "txtSkillNameLvl1";
			this.txtSkillNameLvl1.Size = new System.Drawing.Size(139, 20);
			this.txtSkillNameLvl1.TabIndex = 9;
			// 
			// lblLvl1Status
			// 
			this.lblLvl1Status.AutoSize = true;
			this.lblLvl1Status.Location = new System.Drawing.Point(40, 334);
			this.lblLvl1Status.Name = "lblLvl1Status";
			this.lblLvl1Status.Size = new System.Drawing.Size(40, 13);
			this.lblLvl1Status.TabIndex = 23;
			this.lblLvl1Status.Text = "Status:";
			// 
			// lblLvl1Element
			// 
			this.lblLvl1Element.AutoSize = true;
			this.lblLvl1Element.Location = new System.Drawing.Point(32, 308);
			this.lblLvl1Element.Name = "lblLvl1Element";
			this.lblLvl1Element.Size = new System.Drawing.Size(48, 13);
			this.lblLvl1Element.TabIndex = 22;
			this.lblLvl1Element.Text = "Element:";
			// 
			// lblLvl1AoE
			// 
			this.lblLvl1AoE.AutoSize = true;
			this.lblLvl1AoE.Location = new System.Drawing.Point(50, 282);
			this.lblLvl1AoE.Name = "lblLvl1AoE";
			this.lblLvl1AoE.Size = new System.Drawing.Size(30, 13);
			this.lblLvl1AoE.TabIndex = 21;
			this.lblLvl1AoE.Text = "AoE:";
			// 
			// lblLvl1CastTime
			// 
			this.lblLvl1CastTime.AutoSize = true;
			this.lblLvl1CastTime.Location = new System.Drawing.Point(23, 256);
			this.lblLvl1CastTime.Name = "lblLvl1CastTime";
			this.lblLvl1CastTime.Size = new System.Drawing.Size(57, 13);
			this.lblLvl1CastTime.TabIndex = 20;
			this.lblLvl1CastTime.Text = "Cast Time:";
			// 
			// lblLvl1Time
			// 
			this.lblLvl1Time.AutoSize = true;
			this.lblLvl1Time.Location = new System.Drawing.Point(18, 230);
			this.lblLvl1Time.Name = "lblLvl1Time";
			this.lblLvl1Time.Size = new System.Drawing.Size(62, 13);
			this.lblLvl1Time.TabIndex = 19;
			this.lblLvl1Time.Text = "Cool Down:";
			// 
			// lblLvl1Range
			// 
			this.lblLvl1Range.AutoSize = true;
			this.lblLvl1Range.Location = new System.Drawing.Point(38, 204);
			this.lblLvl1Range.Name = "lblLvl1Range";
			this.lblLvl1Range.Size = new System.Drawing.Size(42, 13);
			this.lblLvl1Range.TabIndex = 18;
			this.lblLvl1Range.Text = "Range:";
			// 
			// lblLvl1SP
			// 
			this.lblLvl1SP.AutoSize = true;
			this.lblLvl1SP.Location = new System.Drawing.Point(56, 178);
			this.lblLvl1SP.Name = "lblLvl1SP";
			this.lblLvl1SP.Size = new System.Drawing.Size(24, 13);
			this.lblLvl1SP.TabIndex = 17;
			this.lblLvl1SP.Text = "SP:";
			// 
			// lblLvl1MP
			// 
			this.lblLvl1MP.AutoSize = true;
			this.lblLvl1MP.Location = new System.Drawing.Point(54, 152);
			this.lblLvl1MP.Name = "lblLvl1MP";
			this.lblLvl1MP.Size = new System.Drawing.Size(26, 13);
			this.lblLvl1MP.TabIndex = 16;
			this.lblLvl1MP.Text = "MP:";
			// 
			// lblLvl1ReqLvl
			// 
			this.lblLvl1ReqLvl.AutoSize = true;
			this.lblLvl1ReqLvl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblLvl1ReqLvl.Location = new System.Drawing.Point(7, 99);
			this.lblLvl1ReqLvl.Name = "lblLvl1ReqLvl";
			this.lblLvl1ReqLvl.Size = new System.Drawing.Size(73, 13);
			this.lblLvl1ReqLvl.TabIndex = 15;
			this.lblLvl1ReqLvl.Text = "Req. Level:";
			// 
			// lblLvl1Description
			// 
			this.lblLvl1Description.AutoSize = true;
			this.lblLvl1Description.Location = new System.Drawing.Point(17, 126);
			this.lblLvl1Description.Name = "lblLvl1Description";
			this.lblLvl1Description.Size = new System.Drawing.Size(63, 13);
			this.lblLvl1Description.TabIndex = 14;
			this.lblLvl1Description.Text = "Description:";
			// 
			// lblLvl1Points
			// 
			this.lblLvl1Points.AutoSize = true;
			this.lblLvl1Points.BackColor = System.Drawing.SystemColors.Control;
			this.lblLvl1Points.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblLvl1Points.Location = new System.Drawing.Point(6, 74);
			this.lblLvl1Points.Name = "lblLvl1Points";
			this.lblLvl1Points.Size = new System.Drawing.Size(74, 13);
			this.lblLvl1Points.TabIndex = 13;
			this.lblLvl1Points.Text = "Skill Points:";
			// 
			// txtStatusLvl1
			// 
			this.txtStatusLvl1.Location = new System.Drawing.Point(86, 331);
			this.txtStatusLvl1.Name = "txtStatusLvl1";
			this.txtStatusLvl1.Size = new System.Drawing.Size(139, 20);
			this.txtStatusLvl1.TabIndex = 20;
			// 
			// txtElementLvl1
			// 
			this.txtElementLvl1.Location = new System.Drawing.Point(86, 305);
			this.txtElementLvl1.Name = "txtElementLvl1";
			this.txtElementLvl1.Size = new System.Drawing.Size(139, 20);
			this.txtElementLvl1.TabIndex = 19;
			// 
			// txtAoELvl1
			// 
			this.txtAoELvl1.Location = new System.Drawing.Point(86, 279);
			this.txtAoELvl1.Name = "txtAoELvl1";
			this.txtAoELvl1.Size = new System.Drawing.Size(139, 20);
			this.txtAoELvl1.TabIndex = 18;
			// 
			// txtCastTimeLvl1
			// 
			this.txtCastTimeLvl1.Location = new System.Drawing.Point(86, 253);
			this.txtCastTimeLvl1.Name = "txtCastTimeLvl1";
			this.txtCastTimeLvl1.Size = new System.Drawing.Size(139, 20);
			this.txtCastTimeLvl1.TabIndex = 17;
			// 
			// txtTimeLvl1
			// 
			this.txtTimeLvl1.Location = new System.Drawing.Point(86, 227);
			this.txtTimeLvl1.Name = "txtTimeLvl1";
			this.txtTimeLvl1.Size = new System.Drawing.Size(139, 20);
			this.txtTimeLvl1.TabIndex = 16;
			// 
			// txtRangeLvl1
			// 
			this.txtRangeLvl1.Location = new System.Drawing.Point(86, 201);
			this.txtRangeLvl1.Name = "txtRangeLvl1";
			this.txtRangeLvl1.Size = new System.Drawing.Size(139, 20);
			this.txtRangeLvl1.TabIndex = 15;
			// 
			// txtSpLvl1
			// 
			this.txtSpLvl1.Location = new System.Drawing.Point(86, 175);
			this.txtSpLvl1.Name = "txtSpLvl1";
			this.txtSpLvl1.Size = new System.Drawing.Size(139, 20);
			this.txtSpLvl1.TabIndex = 14;
			// 
			// txtMpLvl1
			// 
			this.txtMpLvl1.Location = new System.Drawing.Point(86, 149);
			this.txtMpLvl1.Name = "txtMpLvl1";
			this.txtMpLvl1.Size = new System.Drawing.Size(139, 20);
			this.txtMpLvl1.TabIndex = 13;
			// 
			// txtReqLevelLvl1
			// 
			this.txtReqLevelLvl1.Location = new System.Drawing.Point(86, 97);
			this.txtReqLevelLvl1.Name = "txtReqLevelLvl1";
			this.txtReqLevelLvl1.Size = new System.Drawing.Size(139, 20);
			this.txtReqLevelLvl1.TabIndex = 11;
			// 
			// txtDescriptionLvl1
			// 
			this.txtDescriptionLvl1.Location = new System.Drawing.Point(86, 123);
			this.txtDescriptionLvl1.Name = "txtDescriptionLvl1";
			this.txtDescriptionLvl1.Size = new System.Drawing.Size(139, 20);
			this.txtDescriptionLvl1.TabIndex = 12;
			// 
			// txtPointsLvl1
			// 
			this.txtPointsLvl1.Location = new System.Drawing.Point(86, 71);
			this.txtPointsLvl1.Name = "txtPointsLvl1";
			this.txtPointsLvl1.Size = new System.Drawing.Size(139, 20);
			this.txtPointsLvl1.TabIndex = 10;
			// 
			// txtIdLvl1
			// 
			this.txtIdLvl1.Location = new System.Drawing.Point(86, 19);
			this.txtIdLvl1.Name = "txtIdLvl1";
			this.txtIdLvl1.Size = new System.Drawing.Size(139, 20);
			this.txtIdLvl1.TabIndex = 8;
			this.txtIdLvl1.Enter += new System.EventHandler(this.txtIdLvl1_Enter);
			// 
			// lblLvl1Id
			// 
			this.lblLvl1Id.AutoSize = true;
			this.lblLvl1Id.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblLvl1Id.Location = new System.Drawing.Point(56, 22);
			this.lblLvl1Id.Name = "lblLvl1Id";
			this.lblLvl1Id.Size = new System.Drawing.Size(24, 13);
			this.lblLvl1Id.TabIndex = 0;
			this.lblLvl1Id.Text = "ID:";
			// 
			// btnEndFile
			// 
			this.btnEndFile.Location = new System.Drawing.Point(135, 251);
			this.btnEndFile.Name = "btnEndFile";
			this.btnEndFile.Size = new System.Drawing.Size(108, 23);
			this.btnEndFile.TabIndex = 99;
			this.btnEndFile.TabStop = false;
			this.btnEndFile.Text = "End (Save) File";
			this.btnEndFile.UseVisualStyleBackColor = true;
			this.btnEndFile.Click += new System.EventHandler(this.btnEndFile_Click);
			// 
			// btnAddSkill
			// 
			this.btnAddSkill.Location = new System.Drawing.Point(12, 222);
			this.btnAddSkill.Name = "btnAddSkill";
			this.btnAddSkill.Size = new System.Drawing.Size(231, 23);
			this.btnAddSkill.TabIndex = 99;
			this.btnAddSkill.TabStop = false;
			this.btnAddSkill.Text = "Add Skill";
			this.btnAddSkill.UseVisualStyleBackColor = true;
			this.btnAddSkill.Click += new System.EventHandler(this.btnAddSkill_Click);
			// 
			// gbLevel2
			// 
			this.gbLevel2.Controls.Add(this.lblLvl2SkillName);
			this.gbLevel2.Controls.Add(this.lblLvl2Status);
			this.gbLevel2.Controls.Add(this.txtSkillNameLvl2);
			this.gbLevel2.Controls.Add(this.lblLvl2Element);
			this.gbLevel2.Controls.Add(this.lblLvl2AoE);
			this.gbLevel2.Controls.Add(this.lblLvl2CastTime);
			this.gbLevel2.Controls.Add(this.lblLvl2Time);
			this.gbLevel2.Controls.Add(this.lblLvl2Range);
			this.gbLevel2.Controls.Add(this.lblLvl2SP);
			this.gbLevel2.Controls.Add(this.lblLvl2Description);
			this.gbLevel2.Controls.Add(this.txtDescriptionLvl2);
			this.gbLevel2.Controls.Add(this.lblLvl2MP);
			this.gbLevel2.Controls.Add(this.lblLvl2ReqLvl);
			this.gbLevel2.Controls.Add(this.lblLvl2Points);
			this.gbLevel2.Controls.Add(this.txtStatusLvl2);
			this.gbLevel2.Controls.Add(this.txtElementLvl2);
			this.gbLevel2.Controls.Add(this.txtAoELvl2);
			this.gbLevel2.Controls.Add(this.txtCastTimeLvl2);
			this.gbLevel2.Controls.Add(this.txtTimeLvl2);
			this.gbLevel2.Controls.Add(this.txtRangeLvl2);
			this.gbLevel2.Controls.Add(this.txtSpLvl2);
			this.gbLevel2.Controls.Add(this.txtMpLvl2);
			this.gbLevel2.Controls.Add(this.txtReqLevelLvl2);
			this.gbLevel2.Controls.Add(this.txtPointsLvl2);
			this.gbLevel2.Controls.Add(this.txtIdLvl2);
			this.gbLevel2.Controls.Add(this.lblLvl2Id);
			this.gbLevel2.Location = new System.Drawing.Point(12, 378);
			this.gbLevel2.Name = "gbLevel2";
			this.gbLevel2.Size = new System.Drawing.Size(231, 360);
			this.gbLevel2.TabIndex = 3;
			this.gbLevel2.TabStop = false;
			this.gbLevel2.Text = "Level 2";
			// 
			// lblLvl2SkillName
			// 
			this.lblLvl2SkillName.AutoSize = true;
			this.lblLvl2SkillName.Location = new System.Drawing.Point(13, 48);
			this.lblLvl2SkillName.Name = "lblLvl2SkillName";
			this.lblLvl2SkillName.Size = new System.Drawing.Size(67, 13);
			this.lblLvl2SkillName.TabIndex = 33;
			this.lblLvl2SkillName.Text = "Level Name:";
			// 
			// lblLvl2Status
			// 
			this.lblLvl2Status.AutoSize = true;
			this.lblLvl2Status.Location = new System.Drawing.Point(40, 334);
			this.lblLvl2Status.Name = "lblLvl2Status";
			this.lblLvl2Status.Size = new System.Drawing.Size(40, 13);
			this.lblLvl2Status.TabIndex = 23;
			this.lblLvl2Status.Text = "Status:";
			// 
			// txtSkillNameLvl2
			// 
			this.txtSkillNameLvl2.Location = new System.Drawing.Point(86, 45);
			this.txtSkillNameLvl2.Name = "txtSkillNameLvl2";
			this.txtSkillNameLvl2.Size = new System.Drawing.Size(139, 20);
			this.txtSkillNameLvl2.TabIndex = 22;
			// 
			// lblLvl2Element
			// 
			this.lblLvl2Element.AutoSize = true;
			this.lblLvl2Element.Location = new System.Drawing.Point(32, 308);
			this.lblLvl2Element.Name = "lblLvl2Element";
			this.lblLvl2Element.Size = new System.Drawing.Size(48, 13);
			this.lblLvl2Element.TabIndex = 22;
			this.lblLvl2Element.Text = "Element:";
			// 
			// lblLvl2AoE
			// 
			this.lblLvl2AoE.AutoSize = true;
			this.lblLvl2AoE.Location = new System.Drawing.Point(50, 282);
			this.lblLvl2AoE.Name = "lblLvl2AoE";
			this.lblLvl2AoE.Size = new System.Drawing.Size(30, 13);
			this.lblLvl2AoE.TabIndex = 21;
			this.lblLvl2AoE.Text = "AoE:";
			// 
			// lblLvl2CastTime
			// 
			this.lblLvl2CastTime.AutoSize = true;
			this.lblLvl2CastTime.Location = new System.Drawing.Point(23, 256);
			this.lblLvl2CastTime.Name = "lblLvl2CastTime";
			this.lblLvl2CastTime.Size = new System.Drawing.Size(57, 13);
			this.lblLvl2CastTime.TabIndex = 20;
			this.lblLvl2CastTime.Text = "Cast Time:";
			// 
			// lblLvl2Time
			// 
			this.lblLvl2Time.AutoSize = true;
			this.lblLvl2Time.Location = new System.Drawing.Point(18, 230);
			this.lblLvl2Time.Name = "lblLvl2Time";
			this.lblLvl2Time.Size = new System.Drawing.Size(62, 13);
			this.lblLvl2Time.TabIndex = 19;
			this.lblLvl2Time.Text = "Cool Down:";
			// 
			// lblLvl2Range
			// 
			this.lblLvl2Range.AutoSize = true;
			this.lblLvl2Range.Location = new System.Drawing.Point(38, 204);
			this.lblLvl2Range.Name = "lblLvl2Range";
			this.lblLvl2Range.Size = new System.Drawing.Size(42, 13);
			this.lblLvl2Range.TabIndex = 18;
			this.lblLvl2Range.Text = "Range:";
			// 
			// lblLvl2SP
			// 
			this.lblLvl2SP.AutoSize = true;
			this.lblLvl2SP.Location = new System.Drawing.Point(56, 178);
			this.lblLvl2SP.Name = "lblLvl2SP";
			this.lblLvl2SP.Size = new System.Drawing.Size(24, 13);
			this.lblLvl2SP.TabIndex = 17;
			this.lblLvl2SP.Text = "SP:";
			// 
			// lblLvl2Description
			// 
			this.lblLvl2Description.AutoSize = true;
			this.lblLvl2Description.Location = new System.Drawing.Point(17, 126);
			this.lblLvl2Description.Name = "lblLvl2Description";
			this.lblLvl2Description.Size = new System.Drawing.Size(63, 13);
			this.lblLvl2Description.TabIndex = 14;
			this.lblLvl2Description.Text = "Description:";
			// 
			// txtDescriptionLvl2
			// 
			this.txtDescriptionLvl2.Location = new System.Drawing.Point(86, 123);
			this.txtDescriptionLvl2.Name = "txtDescriptionLvl2";
			this.txtDescriptionLvl2.Size = new System.Drawing.Size(139, 20);
			this.txtDescriptionLvl2.TabIndex = 25;
			// 
			// lblLvl2MP
			// 
			this.lblLvl2MP.AutoSize = true;
			this.lblLvl2MP.Location = new System.Drawing.Point(54, 152);
			this.lblLvl2MP.Name = "lblLvl2MP";
			this.lblLvl2MP.Size = new System.Drawing.Size(26, 13);
			this.lblLvl2MP.TabIndex = 16;
			this.lblLvl2MP.Text = "MP:";
			// 
			// lblLvl2ReqLvl
			// 
			this.lblLvl2ReqLvl.AutoSize = true;
			this.lblLvl2ReqLvl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblLvl2ReqLvl.Location = new System.Drawing.Point(7, 100);
			this.lblLvl2ReqLvl.Name = "lblLvl2ReqLvl";
			this.lblLvl2ReqLvl.Size = new System.Drawing.Size(73, 13);
			this.lblLvl2ReqLvl.TabIndex = 15;
			this.lblLvl2ReqLvl.Text = "Req. Level:";
			// 
			// lblLvl2Points
			// 
			this.lblLvl2Points.AutoSize = true;
			this.lblLvl2Points.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblLvl2Points.Location = new System.Drawing.Point(6, 74);
			this.lblLvl2Points.Name = "lblLvl2Points";
			this.lblLvl2Points.Size = new System.Drawing.Size(74, 13);
			this.lblLvl2Points.TabIndex = 13;
			this.lblLvl2Points.Text = "Skill Points:";
			// 
			// txtStatusLvl2
			// 
			this.txtStatusLvl2.Location = new System.Drawing.Point(86, 331);
			this.txtStatusLvl2.Name = "txtStatusLvl2";
			this.txtStatusLvl2.Size = new System.Drawing.Size(139, 20);
			this.txtStatusLvl2.TabIndex = 33;
			// 
			// txtElementLvl2
			// 
			this.txtElementLvl2.Location = new System.Drawing.Point(86, 305);
			this.txtElementLvl2.Name = "txtElementLvl2";
			this.txtElementLvl2.Size = new System.Drawing.Size(139, 20);
			this.txtElementLvl2.TabIndex = 32;
			// 
			// txtAoELvl2
			// 
			this.txtAoELvl2.Location = new System.Drawing.Point(86, 279);
			this.txtAoELvl2.Name = "txtAoELvl2";
			this.txtAoELvl2.Size = new System.Drawing.Size(139, 20);
			this.txtAoELvl2.TabIndex = 31;
			// 
			// txtCastTimeLvl2
			// 
			this.txtCastTimeLvl2.Location = new System.Drawing.Point(86, 253);
			this.txtCastTimeLvl2.Name = "txtCastTimeLvl2";
			this.txtCastTimeLvl2.Size = new System.Drawing.Size(139, 20);
			this.txtCastTimeLvl2.TabIndex = 30;
			// 
			// txtTimeLvl2
			// 
			this.txtTimeLvl2.Location = new System.Drawing.Point(86, 227);
			this.txtTimeLvl2.Name = "txtTimeLvl2";
			this.txtTimeLvl2.Size = new System.Drawing.Size(139, 20);
			this.txtTimeLvl2.TabIndex = 29;
			// 
			// txtRangeLvl2
			// 
			this.txtRangeLvl2.Location = new System.Drawing.Point(86, 201);
			this.txtRangeLvl2.Name = "txtRangeLvl2";
			this.txtRangeLvl2.Size = new System.Drawing.Size(139, 20);
			this.txtRangeLvl2.TabIndex = 28;
			// 
			// txtSpLvl2
			// 
			this.txtSpLvl2.Location = new System.Drawing.Point(86, 175);
			this.txtSpLvl2.Name = "txtSpLvl2";
			this.txtSpLvl2.Size = new System.Drawing.Size(139, 20);
			this.txtSpLvl2.TabIndex = 27;
			// 
			// txtMpLvl2
			// 
			this.txtMpLvl2.Location = new System.Drawing.Point(86, 149);
			this.txtMpLvl2.Name = "txtMpLvl2";
			this.txtMpLvl2.Size = new System.Drawing.Size(139, 20);
			this.txtMpLvl2.TabIndex = 26;
			// 
			// txtReqLevelLvl2
			// 
			this.txtReqLevelLvl2.Location = new System.Drawing.Point(86, 97);
			this.txtReqLevelLvl2.Name = "txtReqLevelLvl2";
			this.txtReqLevelLvl2.Size = new System.Drawing.Size(139, 20);
			this.txtReqLevelLvl2.TabIndex = 24;
			// 
			// txtPointsLvl2
			// 
			this.txtPointsLvl2.Location = new System.Drawing.Point(86, 71);
			this.txtPointsLvl2.Name = "txtPointsLvl2";
			this.txtPointsLvl2.Size = new System.Drawing.Size(139, 20);
			this.txtPointsLvl2.TabIndex = 23;
			// 
			// txtIdLvl2
			// 
			this.txtIdLvl2.Location = new System.Drawing.Point(86, 19);
			this.txtIdLvl2.Name = "txtIdLvl2";
			this.txtIdLvl2.Size = new System.Drawing.Size(139, 20);
			this.txtIdLvl2.TabIndex = 21;
			this.txtIdLvl2.Enter += new System.EventHandler(this.txtIdLvl2_Enter);
			// 
			// lblLvl2Id
			// 
			this.lblLvl2Id.AutoSize = true;
			this.lblLvl2Id.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblLvl2Id.Location = new System.Drawing.Point(56, 22);
			this.lblLvl2Id.Name = "lblLvl2Id";
			this.lblLvl2Id.Size = new System.Drawing.Size(24, 13);
			this.lblLvl2Id.TabIndex = 0;
			this.lblLvl2Id.Text = "ID:";
			// 
			// gbLevel3
			// 
			this.gbLevel3.Controls.Add(this.lblLvl3SkillName);
			this.gbLevel3.Controls.Add(this.txtSkillNameLvl3);
			this.gbLevel3.Controls.Add(this.lblLvl3Status);
			this.gbLevel3.Controls.Add(this.lblLvl3Element);
			this.gbLevel3.Controls.Add(this.lblLvl3AoE);
			this.gbLevel3.Controls.Add(this.lblLvl3CastTime);
			this.gbLevel3.Controls.Add(this.lblLvl3Time);
			this.gbLevel3.Controls.Add(this.lblLvl3Range);
			this.gbLevel3.Controls.Add(this.lblLvl3SP);
			this.gbLevel3.Controls.Add(this.lblLvl3MP);
			this.gbLevel3.Controls.Add(this.lblLvl3ReqLvl);
			this.gbLevel3.Controls.Add(this.lblLvl3Description);
			this.gbLevel3.Controls.Add(this.lblLvl3Points);
			this.gbLevel3.Controls.Add(this.txtStatusLvl3);
			this.gbLevel3.Controls.Add(this.txtElementLvl3);
			this.gbLevel3.Controls.Add(this.txtAoELvl3);
			this.gbLevel3.Controls.Add(this.txtCastTimeLvl3);
			this.gbLevel3.Controls.Add(this.txtTimeLvl3);
			this.gbLevel3.Controls.Add(this.txtRangeLvl3);
			this.gbLevel3.Controls.Add(this.txtSpLvl3);
			this.gbLevel3.Controls.Add(this.txtMpLvl3);
			this.gbLevel3.Controls.Add(this.txtReqLevelLvl3);
			this.gbLevel3.Controls.Add(this.txtDescriptionLvl3);
			this.gbLevel3.Controls.Add(this.txtPointsLvl3);
			this.gbLevel3.Controls.Add(this.txtIdLvl3);
			this.gbLevel3.Controls.Add(this.lblLvl3Id);
			this.gbLevel3.Location = new System.Drawing.Point(249, 378);
			this.gbLevel3.Name = "gbLevel3";
			this.gbLevel3.Size = new System.Drawing.Size(231, 360);
			this.gbLevel3.TabIndex = 4;
			this.gbLevel3.TabStop = false;
			this.gbLevel3.Text = "Level 3";
			// 
			// lblLvl3SkillName
			// 
			this.lblLvl3SkillName.AutoSize = true;
			this.lblLvl3SkillName.Location = new System.Drawing.Point(13, 48);
			this.lblLvl3SkillName.Name = "lblLvl3SkillName";
			this.lblLvl3SkillName.Size = new System.Drawing.Size(67, 13);
			this.lblLvl3SkillName.TabIndex = 45;
			this.lblLvl3SkillName.Text = "Level Name:";
			// 
			// txtSkillNameLvl3
			// 
			this.txtSkillNameLvl3.Location = new System.Drawing.Point(86, 45);
			this.txtSkillNameLvl3.Name = "txtSkillNameLvl3";
			this.txtSkillNameLvl3.Size = new System.Drawing.Size(139, 20);
			this.txtSkillNameLvl3.TabIndex = 35;
			// 
			// lblLvl3Status
			// 
			this.lblLvl3Status.AutoSize = true;
			this.lblLvl3Status.Location = new System.Drawing.Point(40, 334);
			this.lblLvl3Status.Name = "lblLvl3Status";
			this.lblLvl3Status.Size = new System.Drawing.Size(40, 13);
			this.lblLvl3Status.TabIndex = 23;
			this.lblLvl3Status.Text = "Status:";
			// 
			// lblLvl3Element
			// 
			this.lblLvl3Element.AutoSize = true;
			this.lblLvl3Element.Location = new System.Drawing.Point(32, 308);
			this.lblLvl3Element.Name = "lblLvl3Element";
			this.lblLvl3Element.Size = new System.Drawing.Size(48, 13);
			this.lblLvl3Element.TabIndex = 22;
			this.lblLvl3Element.Text = "Element:";
			// 
			// lblLvl3AoE
			// 
			this.lblLvl3AoE.AutoSize = true;
			this.lblLvl3AoE.Location = new System.Drawing.Point(50, 282);
			this.lblLvl3AoE.Name = "lblLvl3AoE";
			this.lblLvl3AoE.Size = new System.Drawing.Size(30, 13);
			this.lblLvl3AoE.TabIndex = 21;
			this.lblLvl3AoE.Text = "AoE:";
			// 
			// lblLvl3CastTime
			// 
			this.lblLvl3CastTime.AutoSize = true;
			this.lblLvl3CastTime.Location = new System.Drawing.Point(23, 256);
			this.lblLvl3CastTime.Name = "lblLvl3CastTime";
			this.lblLvl3CastTime.Size = new System.Drawing.Size(57, 13);
			this.lblLvl3CastTime.TabIndex = 20;
			this.lblLvl3CastTime.Text = "Cast Time:";
			// 
			// lblLvl3Time
			// 
			this.lblLvl3Time.AutoSize = true;
			this.lblLvl3Time.Location = new System.Drawing.Point(18, 230);
			this.lblLvl3Time.Name = "lblLvl3Time";
			this.lblLvl3Time.Size = new System.Drawing.Size(62, 13);
			this.lblLvl3Time.TabIndex = 19;
			this.lblLvl3Time.Text = "Cool Down:";
			// 
			// lblLvl3Range
			// 
			this.lblLvl3Range.AutoSize = true;
			this.lblLvl3Range.Location = new System.Drawing.Point(38, 204);
			this.lblLvl3Range.Name = "lblLvl3Range";
			this.lblLvl3Range.Size = new System.Drawing.Size(42, 13);
			this.lblLvl3Range.TabIndex = 18;
			this.lblLvl3Range.Text = "Range:";
			// 
			// lblLvl3SP
			// 
			this.lblLvl3SP.AutoSize = true;
			this.lblLvl3SP.Location = new System.Drawing.Point(56, 178);
			this.lblLvl3SP.Name = "lblLvl3SP";
			this.lblLvl3SP.Size = new System.Drawing.Size(24, 13);
			this.lblLvl3SP.TabIndex = 17;
			this.lblLvl3SP.Text = "SP:";
			// 
			// lblLvl3MP
			// 
			this.lblLvl3MP.AutoSize = true;
			this.lblLvl3MP.Location = new System.Drawing.Point(54, 152);
			this.lblLvl3MP.Name = "lblLvl3MP";
			this.lblLvl3MP.Size = new System.Drawing.Size(26, 13);
			this.lblLvl3MP.TabIndex = 16;
			this.lblLvl3MP.Text = "MP:";
			// 
			// lblLvl3ReqLvl
			// 
			this.lblLvl3ReqLvl.AutoSize = true;
			this.lblLvl3ReqLvl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblLvl3ReqLvl.Location = new System.Drawing.Point(7, 100);
			this.lblLvl3ReqLvl.Name = "lblLvl3ReqLvl";
			this.lblLvl3ReqLvl.Size = new System.Drawing.Size(73, 13);
			this.lblLvl3ReqLvl.TabIndex = 15;
			this.lblLvl3ReqLvl.Text = "Req. Level:";
			// 
			// lblLvl3Description
			// 
			this.lblLvl3Description.AutoSize = true;
			this.lblLvl3Description.Location = new System.Drawing.Point(17, 126);
			this.lblLvl3Description.Name = "lblLvl3Description";
			this.lblLvl3Description.Size = new System.Drawing.Size(63, 13);
			this.lblLvl3Description.TabIndex = 14;
			this.lblLvl3Description.Text = "Description:";
			// 
			// lblLvl3Points
			// 
			this.lblLvl3Points.AutoSize = true;
			this.lblLvl3Points.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblLvl3Points.Location = new System.Drawing.Point(6, 74);
			this.lblLvl3Points.Name = "lblLvl3Points";
			this.lblLvl3Points.Size = new System.Drawing.Size(74, 13);
			this.lblLvl3Points.TabIndex = 13;
			this.lblLvl3Points.Text = "Skill Points:";
			// 
			// txtStatusLvl3
			// 
			this.txtStatusLvl3.Location = new System.Drawing.Point(86, 331);
			this.txtStatusLvl3.Name = "txtStatusLvl3";
			this.txtStatusLvl3.Size = new System.Drawing.Size(139, 20);
			this.txtStatusLvl3.TabIndex = 46;
			// 
			// txtElementLvl3
			// 
			this.txtElementLvl3.Location = new System.Drawing.Point(86, 305);
			this.txtElementLvl3.Name = "txtElementLvl3";
			this.txtElementLvl3.Size = new System.Drawing.Size(139, 20);
			this.txtElementLvl3.TabIndex = 45;
			// 
			// txtAoELvl3
			// 
			this.txtAoELvl3.Location = new System.Drawing.Point(86, 279);
			this.txtAoELvl3.Name = "txtAoELvl3";
			this.txtAoELvl3.Size = new System.Drawing.Size(139, 20);
			this.txtAoELvl3.TabIndex = 44;
			// 
			// txtCastTimeLvl3
			// 
			this.txtCastTimeLvl3.Location = new System.Drawing.Point(86, 253);
			this.txtCastTimeLvl3.Name = "txtCastTimeLvl3";
			this.txtCastTimeLvl3.Size = new System.Drawing.Size(139, 20);
			this.txtCastTimeLvl3.TabIndex = 43;
			// 
			// txtTimeLvl3
			// 
			this.txtTimeLvl3.Location = new System.Drawing.Point(86, 227);
			this.txtTimeLvl3.Name = "txtTimeLvl3";
			this.txtTimeLvl3.Size = new System.Drawing.Size(139, 20);
			this.txtTimeLvl3.TabIndex = 42;
			// 
			// txtRangeLvl3
			// 
			this.txtRangeLvl3.Location = new System.Drawing.Point(86, 201);
			this.txtRangeLvl3.Name = "txtRangeLvl3";
			this.txtRangeLvl3.Size = new System.Drawing.Size(139, 20);
			this.txtRangeLvl3.TabIndex = 41;
			// 
			// txtSpLvl3
			// 
			this.txtSpLvl3.Location = new System.Drawing.Point(86, 175);
			this.txtSpLvl3.Name = "txtSpLvl3";
			this.txtSpLvl3.Size = new System.Drawing.Size(139, 20);
			this.txtSpLvl3.TabIndex = 40;
			// 
			// txtMpLvl3
			// 
			this.txtMpLvl3.Location = new System.Drawing.Point(86, 149);
			this.txtMpLvl3.Name = "txtMpLvl3";
			this.txtMpLvl3.Size = new System.Drawing.Size(139, 20);
			this.txtMpLvl3.TabIndex = 39;
			// 
			// txtReqLevelLvl3
			// 
			this.txtReqLevelLvl3.Location = new System.Drawing.Point(86, 97);
			this.txtReqLevelLvl3.Name = "txtReqLevelLvl3";
			this.txtReqLevelLvl3.Size = new System.Drawing.Size(139, 20);
			this.txtReqLevelLvl3.TabIndex = 37;
			// 
			// txtDescriptionLvl3
			// 
			this.txtDescriptionLvl3.Location = new System.Drawing.Point(86, 123);
			this.txtDescriptionLvl3.Name = "txtDescriptionLvl3";
			this.txtDescriptionLvl3.Size = new System.Drawing.Size(139, 20);
			this.txtDescriptionLvl3.TabIndex = 38;
			// 
			// txtPointsLvl3
			// 
			this.txtPointsLvl3.Location = new System.Drawing.Point(86, 71);
			this.txtPointsLvl3.Name = "txtPointsLvl3";
			this.txtPointsLvl3.Size = new System.Drawing.Size(139, 20);
			this.txtPointsLvl3.TabIndex = 36;
			// 
			// txtIdLvl3
			// 
			this.txtIdLvl3.Location = new System.Drawing.Point(86, 19);
			this.txtIdLvl3.Name = "txtIdLvl3";
			this.txtIdLvl3.Size = new System.Drawing.Size(139, 20);
			this.txtIdLvl3.TabIndex = 34;
			this.txtIdLvl3.Enter += new System.EventHandler(this.txtIdLvl3_Enter);
			// 
			// lblLvl3Id
			// 
			this.lblLvl3Id.AutoSize = true;
			this.lblLvl3Id.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblLvl3Id.Location = new System.Drawing.Point(56, 22);
			this.lblLvl3Id.Name = "lblLvl3Id";
			this.lblLvl3Id.Size = new System.Drawing.Size(24, 13);
			this.lblLvl3Id.TabIndex = 0;
			this.lblLvl3Id.Text = "ID:";
			// 
			// panel
			// 
			this.panel.Controls.Add(this.btnLoadFile);
			this.panel.Controls.Add(this.txtXmlOutputLine);
			this.panel.Controls.Add(this.XmlOutput);
			this.panel.Controls.Add(this.btnStartFile);
			this.panel.Controls.Add(this.gbLevel3);
			this.panel.Controls.Add(this.btnEndFile);
			this.panel.Controls.Add(this.btnAddSkill);
			this.panel.Controls.Add(this.gbLevel2);
			this.panel.Controls.Add(this.gbBasic);
			this.panel.Controls.Add(this.gbLevel1);
			this.panel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel.Location = new System.Drawing.Point(0, 0);
			this.panel.Name = "panel";
			this.panel.Size = new System.Drawing.Size(1016, 744);
			this.panel.TabIndex = 26;
			// 
			// btnLoadFile
			// 
			this.btnLoadFile.Location = new System.Drawing.Point(12, 280);
			this.btnLoadFile.Name = "btnLoadFile";
			this.btnLoadFile.Size = new System.Drawing.Size(108, 23);
			this.btnLoadFile.TabIndex = 100;
			this.btnLoadFile.Text = "Load File";
			this.btnLoadFile.UseVisualStyleBackColor = true;
			this.btnLoadFile.Click += new System.EventHandler(this.btnLoadFile_Click);
			// 
			// txtXmlOutputLine
			// 
			this.txtXmlOutputLine.AcceptsTab = true;
			this.txtXmlOutputLine.Location = new System.Drawing.Point(486, 718);
			this.txtXmlOutputLine.Name = "txtXmlOutputLine";
			this.txtXmlOutputLine.Size = new System.Drawing.Size(518, 20);
			this.txtXmlOutputLine.TabIndex = 99;
			this.txtXmlOutputLine.TabStop = false;
			this.txtXmlOutputLine.TextChanged += new System.EventHandler(this.txtXmlOutputLine_TextChanged);
			// 
			// XmlOutput
			// 
			this.XmlOutput.ContextMenuStrip = this.contextMenuStrip;
			this.XmlOutput.FormattingEnabled = true;
			this.XmlOutput.Location = new System.Drawing.Point(486, 12);
			this.XmlOutput.Name = "XmlOutput";
			this.XmlOutput.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.XmlOutput.Size = new System.Drawing.Size(518, 693);
			this.XmlOutput.TabIndex = 99;
			this.XmlOutput.TabStop = false;
			this.XmlOutput.SelectedIndexChanged += new System.EventHandler(this.XmlOutput_SelectedIndexChanged);
			// 
			// contextMenuStrip
			// 
			this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.itemDeleteLine,
            this.itemNewLine});
			this.contextMenuStrip.Name = "contextMenuStrip";
			this.contextMenuStrip.Size = new System.Drawing.Size(152, 48);
			this.contextMenuStrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStrip_ItemClicked);
			// 
			// itemDeleteLine
			// 
			this.itemDeleteLine.Image = global::XmlWriter.Properties.Resources.icoDelete;
			this.itemDeleteLine.ImageTransparentColor = System.Drawing.Color.Fuchsia;
			this.itemDeleteLine.Name = "itemDeleteLine";
			this.itemDeleteLine.Size = new System.Drawing.Size(151, 22);
			this.itemDeleteLine.Text = "Delete Line(s)";
			// 
			// itemNewLine
			// 
			this.itemNewLine.Name = "itemNewLine";
			this.itemNewLine.Size = new System.Drawing.Size(151, 22);
			this.itemNewLine.Text = "New Line";
			// 
			// toolStripContainer1
			// 
			// 
			// toolStripContainer1.BottomToolStripPanel
			// 
			this.toolStripContainer1.BottomToolStripPanel.Controls.Add(this.toolStrip);
			// 
			// toolStripContainer1.ContentPanel
			// 
			this.toolStripContainer1.ContentPanel.Controls.Add(this.panel);
			this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(1016, 744);
			this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.toolStripContainer1.LeftToolStripPanelVisible = false;
			this.toolStripContainer1.Location = new System.Drawing.Point(0, 0);
			this.toolStripContainer1.Name = "toolStripContainer1";
			this.toolStripContainer1.RightToolStripPanelVisible = false;
			this.toolStripContainer1.Size = new System.Drawing.Size(1016, 769);
			this.toolStripContainer1.TabIndex = 99;
			this.toolStripContainer1.TabStop = false;
			this.toolStripContainer1.Text = "toolStripContainer1";
			this.toolStripContainer1.TopToolStripPanelVisible = false;
			// 
			// toolStrip
			// 
			this.toolStrip.AutoSize = false;
			this.toolStrip.Dock = System.Windows.Forms.DockStyle.None;
			this.toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblStatus,
            this.toolStripSeparator1,
            this.ProgressBar,
            this.toolStripSeparator2});
			this.toolStrip.Location = new System.Drawing.Point(3, 0);
			this.toolStrip.MaximumSize = new System.Drawing.Size(1013, 25);
			this.toolStrip.MinimumSize = new System.Drawing.Size(1013, 25);
			this.toolStrip.Name = "toolStrip";
			this.toolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.toolStrip.Size = new System.Drawing.Size(1013, 25);
			this.toolStrip.TabIndex = 0;
			// 
			// lblStatus
			// 
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.Size = new System.Drawing.Size(50, 22);
			this.lblStatus.Text = "Ready...";
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolStripSeparator1.Margin = new System.Windows.Forms.Padding(0, 0, 600, 0);
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			// 
			// ProgressBar
			// 
			this.ProgressBar.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.ProgressBar.Name = "ProgressBar";
			this.ProgressBar.Size = new System.Drawing.Size(100, 22);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
			// 
			// frmMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1016, 769);
			this.Controls.Add(this.toolStripContainer1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "frmMain";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Shaiya - XML Writer";
			this.Load += new System.EventHandler(this.frmMain_Load);
			this.gbBasic.ResumeLayout(false);
			this.gbBasic.PerformLayout();
			this.gbLevel1.ResumeLayout(false);
			this.gbLevel1.PerformLayout();
			this.gbLevel2.ResumeLayout(false);
			this.gbLevel2.PerformLayout();
			this.gbLevel3.ResumeLayout(false);
			this.gbLevel3.PerformLayout();
			this.panel.ResumeLayout(false);
			this.panel.PerformLayout();
			this.contextMenuStrip.ResumeLayout(false);
			this.toolStripContainer1.BottomToolStripPanel.ResumeLayout(false);
			this.toolStripContainer1.ContentPanel.ResumeLayout(false);
			this.toolStripContainer1.ResumeLayout(false);
			this.toolStripContainer1.PerformLayout();
			this.toolStrip.ResumeLayout(false);
			this.toolStrip.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion
		/// <summary>
		/// Created at the start of InitializeComponent and passed to the ContextMenuStrip
		/// constructor. It must exist before that constructor call.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		public frmMain() {
			InitializeComponent();
		}

		/// <summary>
		/// Selecting index 0 in each combo box gives AddSkillHead and btnGenPath_Click a non-null
		/// SelectedItem from the start. Only the opening lines are written here; the closing SKILLS
		/// line is added when the file is saved.
		/// </summary>
		private void frmMain_Load(object sender, EventArgs e) {
			try {
				
				cbClass.SelectedIndex = 0;
				cbMode.SelectedIndex = 0;
				cbType.SelectedIndex = 0;
				
				XmlOutput.Items.Add("<?xml version=\"1.0\" encoding=\"utf-8\" ?>");
				XmlOutput.Items.Add("<!--  Created By ...  -->");
				XmlOutput.Items.Add("   <SKILLS>");
				
			}
			catch(Exception ex) {
				MessageBox.Show(this, ex.Message, "Error Initialize", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		
		#region
		/// <summary>
		/// If the list already has lines, the user is asked first, and answering No leaves the list
		/// untouched. Either path ends with the same three header lines that frmMain_Load writes.
		/// </summary>
		private void btnStartFile_Click(object sender, EventArgs e) {
			try {
				
				if(XmlOutput.Items.Count > 0) {
				
					DialogResult result = MessageBox.Show(this, "Are you sure you want to start a new file, everything will be deleted if you start a new file unless you save the file by pressing End (save) File?", "Start new file", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
					if(result == DialogResult.Yes) {
						
						XmlOutput.Items.Clear();
						
						XmlOutput.Items.Add("<?xml version=\"1.0\" encoding=\"utf-8\" ?>");
						XmlOutput.Items.Add("<!--  Created By ...  -->");
						XmlOutput.Items.Add("   <SKILLS>");
						
					}
				}
				else {
					XmlOutput.Items.Add("<?xml version=\"1.0\" encoding=\"utf-8\" ?>");
					XmlOutput.Items.Add("<!--  Created By ...  -->");
					XmlOutput.Items.Add("   <SKILLS>");
				}
				
			}
			catch(Exception ex) {
				MessageBox.Show(this, ex.Message, "Error starting new file", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Validation runs over all three levels before anything is written, so several error boxes
		/// can appear for one click. Only bLevel1 gates the writing. Any later failure clears it,
		/// and then nothing is added. Example: level 1 is complete, level 2 has an ID but no
		/// points, so bLevel1 becomes false and the skill is not written at all.
		/// </summary>
		private void btnAddSkill_Click(object sender, EventArgs e) {
			bLevel1 = false;
			bLevel2 = false;
			bLevel3 = false;
			
			// The ID name, ID number, image path and name must all be non-empty. Otherwise only
			// the final error message is shown and no flag is set.
			if(txtIdName.Text != "" && txtIdNr.Text != "" && txtImage.Text != "" && txtName.Text != "") {
				
				if(txtIdLvl1.Text != "") {
					if(txtPointsLvl1.Text != "" && txtReqLevelLvl1.Text != "") {
						bLevel1 = true;
					}
					else {
					  MessageBox.Show(this, "Please enter the amount of Skill Points, and the Required Level for Skill Level 1.", "Skill Level 1 Error", MessageBoxButtons.OK, MessageBoxIcon.Error);        
					}
				}
				else {
					MessageBox.Show(this, "Please add at least Skill Level 1", "Add Skill Error", MessageBoxButtons.OK, MessageBoxIcon.Error);    
				}
				if(txtIdLvl2.Text != "") {
					if(txtPointsLvl2.Text != "" && txtReqLevelLvl2.Text != "") {
						bLevel2 = true;
					}
					else {
					  MessageBox.Show(this, "Please enter the amount of Skill Points, and the Required Level for Skill Level 2. Or delete the level ID for this Skill Level", "Skill Level 2 Error", MessageBoxButtons.OK, MessageBoxIcon.Error);  
					  bLevel1 = false;
					}
				}
				// Level 3 with complete values but an empty level 2 ID sets bLevel3 and also
				// clears bLevel1, so the skill is rejected as a whole.
				if(txtIdLvl3.Text != "") {
					if(txtPointsLvl3.Text != "" && txtReqLevelLvl3.Text != "") {
						bLevel3 = true;
						if(txtIdLvl2.Text == "") {
							MessageBox.Show(this, "Please add Skill Level 2 before Skill Level 3. Or delete the level ID for Skill Level 3", "Skill Level 3 Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
							bLevel1 = false;
						}
					}
					else {
					  MessageBox.Show(this, "Please enter the amount of Skill Points, and the Required Level for Skill Level 3. Or delete the level ID for this Skill Level", "Skill Level 3 Error", MessageBoxButtons.OK, MessageBoxIcon.Error);  
					  bLevel1 = false;
					  bLevel2 = false;
					}
				}
				
				// Level 3 is written only inside the level 2 branch, so a level can never appear
				// without the one before it. Each branch closes the SKILL element and then calls
				// UpdateScreen to prepare the form for the next skill.
				if(bLevel1) {
					
					AddSkillHead();
					AddLevel1();
					bLevel1 = false;
					if(bLevel2) {
						AddLevel2();
						bLevel2 = false;
						if(bLevel3) {
							AddLevel3();
							bLevel3 = false;
							XmlOutput.Items.Add("      </SKILL>");
							UpdateScreen();
						}
						else {
							XmlOutput.Items.Add("      </SKILL>");
							UpdateScreen();
						}
					}
					else {
						XmlOutput.Items.Add("      </SKILL>");
						UpdateScreen();
					}
					
					// Selecting the last item scrolls the new lines into view. Setting -1 then
					// clears every selection, so txtXmlOutputLine_TextChanged has no item to
					// overwrite. Because the list is not focused, XmlOutput_SelectedIndexChanged
					// ignores both changes.
					XmlOutput.SelectedIndex = XmlOutput.Items.Count - 1;
					XmlOutput.SelectedIndex = -1;
					
				}
				
			}
			else {
				MessageBox.Show(this, "Please make sure the Skill has an ID, ID Number, Image Path, and Name", "Add Skill Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Nothing happens when the list is empty. The dialog only accepts a name; the list is
		/// changed and the file opened only after OK.
		/// </summary>
		private void btnEndFile_Click(object sender, EventArgs e) {
			try {
				
				if(XmlOutput.Items.Count > 0) {
					
					  Stream myStream;
						SaveFileDialog saveFileDialog1 = new SaveFileDialog();

						saveFileDialog1.Filter = "Xml files (*.xml)|*.xml";

						if(saveFileDialog1.ShowDialog() == DialogResult.OK) {
							// Remove drops the first item that exactly equals the closing SKILLS
							// line, if there is one, and Add puts it back at the end. Saving again
							// after adding skills therefore moves one closing tag below them
							// instead of adding a second.
							XmlOutput.Items.Remove("   </SKILLS>");
							XmlOutput.Items.Add("   </SKILLS>");

							if((myStream = saveFileDialog1.OpenFile()) != null) {
								
								//save the output of the list box in file  
								StreamWriter myStreamWriter = new StreamWriter(myStream);
								
								int nLineCount = XmlOutput.Items.Count;
								
								ProgressBar.Maximum = nLineCount;
								
								for(int i = 0; i < nLineCount; i++) {
									myStreamWriter.WriteLine(XmlOutput.Items[i]);
									ProgressBar.Value = 1 + i;
									lblStatus.Text = "Writing Line " + (1 + i) + " of " + nLineCount;
									// DoEvents lets the status label and progress bar repaint
									// while the loop runs on the UI thread.
									Application.DoEvents();
								}
								
								// Closing the writer flushes its buffer and closes the stream
								// returned by OpenFile.
								myStreamWriter.Close();
								
							}
						}
						
				}

			}
			catch(Exception ex) {
				MessageBox.Show(this, ex.Message, "Error saving File", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void btnLoadFile_Click(object sender, EventArgs e) {
			
			OpenFileDialog openFileDialog1 = new OpenFileDialog();

			openFileDialog1.Title = "Open Skill File";

			openFileDialog1.Filter = "Text files (*.txt)|*.txt|Xml files (*.xml)|*.xml|All files (*.*)|*.*";

			// FilterIndex is 1-based, so 2 preselects the Xml files filter.
			openFileDialog1.FilterIndex = 2;

			if(openFileDialog1.ShowDialog() == DialogResult.OK) {
				
				try {
					
					this.Cursor = Cursors.WaitCursor;
					
					// The current list is cleared before reading, with no confirmation. Every line
					// of the file is loaded as it stands, including any header and closing SKILLS
					// line, which a later save reuses.
					XmlOutput.Items.Clear();

					StreamReader myStreamRead = File.OpenText(openFileDialog1.FileName);
					string strLineData = null;
					
					while((strLineData = myStreamRead.ReadLine()) != null) {
						XmlOutput.Items.Add(strLineData);
					}

					myStreamRead.Close();

					this.Cursor = Cursors.Default;
					
				}
				catch(Exception ex) {
					MessageBox.Show(this, ex.Message, "Error opening File", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}
		#endregion
		#region
		/// <summary>
		/// The ID written is the ID name and number joined with no separator. CLASS and TYPE carry
		/// the combo boxes' display text. IMG is written only when non-empty. MODE is written as
		/// the numeric index and left out for index 0; for example, Hard gives
		/// &lt;MODE&gt;2&lt;/MODE&gt;.
		/// </summary>
		private void AddSkillHead() {
			try {
				
				XmlOutput.Items.Add("      <SKILL>");
				XmlOutput.Items.Add("         <ID>" + txtIdName.Text + txtIdNr.Text + "</ID>");
				XmlOutput.Items.Add("         <CLASS>" + cbClass.SelectedItem + "</CLASS>");
				XmlOutput.Items.Add("         <TYPE>" + cbType.SelectedItem + "</TYPE>");
				if(txtImage.Text != "")
					XmlOutput.Items.Add("         <IMG>" + txtImage.Text + "</IMG>");
				XmlOutput.Items.Add("         <NAME>" + txtName.Text + "</NAME>");
				if(cbMode.SelectedIndex != 0)
					XmlOutput.Items.Add("         <MODE>" + cbMode.SelectedIndex + "</MODE>");
				
			}
			catch(Exception ex) {
				MessageBox.Show(this, ex.Message, "Error adding Skill Head", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		
		/// <summary>
		/// The LEVEL element carries the level ID as an attribute. POINTS and REQLEVEL are always
		/// written because validation required them. Every other field is written only when
		/// non-empty, in a fixed order, and all text is inserted as typed.
		/// </summary>
		private void AddLevel1() {
			try {
				XmlOutput.Items.Add("         <LEVEL ID = \"" + txtIdLvl1.Text + "\">");
				if(txtSkillNameLvl1.Text != "")
					XmlOutput.Items.Add("            <LEVELNAME>" + txtSkillNameLvl1.Text + "</LEVELNAME>"); 
				XmlOutput.Items.Add("            <POINTS>" + txtPointsLvl1.Text + "</POINTS>");
				XmlOutput.Items.Add("            <REQLEVEL>" + txtReqLevelLvl1.Text + "</REQLEVEL>");
				if(txtDescriptionLvl1.Text != "")
					XmlOutput.Items.Add("            <DESCRIPTION>" + txtDescriptionLvl1.Text + "</DESCRIPTION>");
				if(txtMpLvl1.Text != "")
					XmlOutput.Items.Add("            <MP>" + txtMpLvl1.Text + "</MP>");
				if(txtSpLvl1.Text != "")
					XmlOutput.Items.Add("            <SP>" + txtSpLvl1.Text + "</SP>");
				if(txtRangeLvl1.Text != "")
					XmlOutput.Items.Add("            <RANGE>" + txtRangeLvl1.Text + "</RANGE>");
				if(txtTimeLvl1.Text != "")
					XmlOutput.Items.Add("            <TIME>" + txtTimeLvl1.Text + "</TIME>");
				if(txtCastTimeLvl1.Text != "")
					XmlOutput.Items.Add("            <CASTTIME>" + txtCastTimeLvl1.Text + "</CASTTIME>");
				if(txtAoELvl1.Text != "")
					XmlOutput.Items.Add("            <AOE>" + txtAoELvl1.Text + "</AOE>");
				if(txtElementLvl1.Text != "")
					XmlOutput.Items.Add("            <ELEMENT>" + txtElementLvl1.Text + "</ELEMENT>");
				if(txtStatusLvl1.Text != "")
					XmlOutput.Items.Add("            <STATUS>" + txtStatusLvl1.Text + "</STATUS>");
				XmlOutput.Items.Add("         </LEVEL>");
			}
			catch(Exception ex) {
				MessageBox.Show(this, ex.Message, "Error adding Skill Level #1", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Same layout as AddLevel1, built from the level 2 fields.
		/// </summary>
		private void AddLevel2() {
			try {
				XmlOutput.Items.Add("         <LEVEL ID = \"" + txtIdLvl2.Text + "\">");
				if(txtSkillNameLvl2.Text != "")
					XmlOutput.Items.Add("            <LEVELNAME>" + txtSkillNameLvl2.Text + "</LEVELNAME>"); 
				XmlOutput.Items.Add("            <POINTS>" + txtPointsLvl2.Text + "</POINTS>");
				XmlOutput.Items.Add("            <REQLEVEL>" + txtReqLevelLvl2.Text + "</REQLEVEL>");
				if(txtDescriptionLvl2.Text != "")
					XmlOutput.Items.Add("            <DESCRIPTION>" + txtDescriptionLvl2.Text + "</DESCRIPTION>");
				if(txtMpLvl2.Text != "")
					XmlOutput.Items.Add("            <MP>" + txtMpLvl2.Text + "</MP>");
				if(txtSpLvl2.Text != "")
					XmlOutput.Items.Add("            <SP>" + txtSpLvl2.Text + "</SP>");
				if(txtRangeLvl2.Text != "")
					XmlOutput.Items.Add("            <RANGE>" + txtRangeLvl2.Text + "</RANGE>");
				if(txtTimeLvl2.Text != "")
					XmlOutput.Items.Add("            <TIME>" + txtTimeLvl2.Text + "</TIME>");
				if(txtCastTimeLvl2.Text != "")
					XmlOutput.Items.Add("            <CASTTIME>" + txtCastTimeLvl2.Text + "</CASTTIME>");
				if(txtAoELvl2.Text != "")
					XmlOutput.Items.Add("            <AOE>" + txtAoELvl2.Text + "</AOE>");
				if(txtElementLvl2.Text != "")
					XmlOutput.Items.Add("            <ELEMENT>" + txtElementLvl2.Text + "</ELEMENT>");
				if(txtStatusLvl2.Text != "")
					XmlOutput.Items.Add("            <STATUS>" + txtStatusLvl2.Text + "</STATUS>");
       	XmlOutput.Items.Add("         </LEVEL>");
			}
			catch(Exception ex) {
				MessageBox.Show(this, ex.Message, "Error adding Skill Level #2", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Same layout as AddLevel1, built from the level 3 fields.
		/// </summary>
		private void AddLevel3() {
			try {
				XmlOutput.Items.Add("         <LEVEL ID = \"" + txtIdLvl3.Text + "\">");
				if(txtSkillNameLvl3.Text != "")
					XmlOutput.Items.Add("            <LEVELNAME>" + txtSkillNameLvl3.Text + "</LEVELNAME>"); 
				XmlOutput.Items.Add("            <POINTS>" + txtPointsLvl3.Text + "</POINTS>");
				XmlOutput.Items.Add("            <REQLEVEL>" + txtReqLevelLvl3.Text + "</REQLEVEL>");
				if(txtDescriptionLvl3.Text != "")
					XmlOutput.Items.Add("            <DESCRIPTION>" + txtDescriptionLvl3.Text + "</DESCRIPTION>");
				if(txtMpLvl3.Text != "")
					XmlOutput.Items.Add("            <MP>" + txtMpLvl3.Text + "</MP>");
				if(txtSpLvl3.Text != "")
					XmlOutput.Items.Add("            <SP>" + txtSpLvl3.Text + "</SP>");
				if(txtRangeLvl3.Text != "")
					XmlOutput.Items.Add("            <RANGE>" + txtRangeLvl3.Text + "</RANGE>");
				if(txtTimeLvl3.Text != "")
					XmlOutput.Items.Add("            <TIME>" + txtTimeLvl3.Text + "</TIME>");
				if(txtCastTimeLvl3.Text != "")
					XmlOutput.Items.Add("            <CASTTIME>" + txtCastTimeLvl3.Text + "</CASTTIME>");
				if(txtAoELvl3.Text != "")
					XmlOutput.Items.Add("            <AOE>" + txtAoELvl3.Text + "</AOE>");
				if(txtElementLvl3.Text != "")
					XmlOutput.Items.Add("            <ELEMENT>" + txtElementLvl3.Text + "</ELEMENT>");
				if(txtStatusLvl3.Text != "")
					XmlOutput.Items.Add("            <STATUS>" + txtStatusLvl3.Text + "</STATUS>");
       	XmlOutput.Items.Add("         </LEVEL>");
			}
			catch(Exception ex) {
				MessageBox.Show(this, ex.Message, "Error adding Skill Level #1", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		#endregion

		/// <summary>
		/// Builds an image path from a short type folder, a lowercase class folder and the skill
		/// ID. Text that matches no case leaves that segment empty.
		/// </summary>
		private void btnGenPath_Click(object sender, EventArgs e) {
			try {
				
				string sType = "";
				string sClass = "";
				
				// If the combo box text was typed rather than picked, SelectedItem can be null;
				// the resulting exception is caught and shown.
				switch(cbType.SelectedItem.ToString()) {
					case "Passive" : sType = "pass"; break;
					case "Basic" : sType = "basi"; break;
					case "Combat" : sType = "comb"; break;
					case "Special" : sType = "spec"; break;
				}
				
				switch(cbClass.SelectedItem.ToString()) {
					case "Fighter (Human)" : sClass = "fighter"; break;
					case "Defender (Human)" : sClass = "defender"; break;
					case "Priest (Human)" : sClass = "priest"; break;
					case "Ranger (Elf)" : sClass = "ranger"; break;
					case "Archer (Elf)" : sClass = "archer"; break;
					case "Mage (Elf)" : sClass = "mage"; break;
					case "Assassin (Vail)" : sClass = "assassin"; break;
					case "Pagan (Vail)" : sClass = "pagan"; break;
					case "Oracle (Vail)" : sClass = "oracle"; break;
					case "Warrior (Nordein)" : sClass = "warrior"; break;
					case "Guardian (Nordein)" : sClass = "guardian"; break;
					case "Hunter (Nordein)" : sClass = "hunter"; break;
				}
				
				// The C# literal "\\\\" yields two backslash characters. For example, Combat,
				// Mage, ID name "abc" and number "05" give Icons\\mage\\comb\\abc05.gif.
				txtImage.Text = "Icons\\\\" + sClass + "\\\\" + sType + "\\\\" + txtIdName.Text + txtIdNr.Text + ".gif";
				
			}
			catch(Exception ex) {
				MessageBox.Show(this, ex.Message, "Error generatinf image path", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Each time focus enters this box, its text is replaced with the skill ID plus "-1", so
		/// manual edits are lost on re-entry. Tabbing through an empty box also fills it, and then
		/// level 1 counts as present during validation.
		/// </summary>
		private void txtIdLvl1_Enter(object sender, EventArgs e) {
			txtIdLvl1.Text = txtIdName.Text + txtIdNr.Text + "-1";
		}

		/// <summary>
		/// Works like txtIdLvl1_Enter with the suffix "-2". Merely tabbing through this box makes
		/// level 2 count as present, so its points and required level must then be filled.
		/// </summary>
		private void txtIdLvl2_Enter(object sender, EventArgs e) {
			txtIdLvl2.Text = txtIdName.Text + txtIdNr.Text + "-2";
		}

		/// <summary>
		/// Works like txtIdLvl1_Enter with the suffix "-3", with the same effect on level 3
		/// validation.
		/// </summary>
		private void txtIdLvl3_Enter(object sender, EventArgs e) {
			txtIdLvl3.Text = txtIdName.Text + txtIdNr.Text + "-3";
		}
		
		#region
		/// <summary>
		/// Runs after a skill is written. It keeps the ID name, class, type and mode for the next
		/// skill, and clears the image, name and every level field.
		/// </summary>
		private void UpdateScreen() {
			try {
				
				// Convert.ToInt32 throws on non-numeric or empty text. The catch then shows a
				// message before any field is cleared.
				int nTemp = Convert.ToInt32(txtIdNr.Text)+1;
				
				// Pads to at least two digits: "07" becomes "08", "09" becomes "10", and "99"
				// becomes "100".
				if(nTemp < 10) {
					txtIdNr.Text = "0" + nTemp;
				}
				else {
					txtIdNr.Text = "" + nTemp;
				}
				
				txtImage.Text = "";
				txtName.Text = "";
				
				txtIdLvl1.Text = "";
				txtSkillNameLvl1.Text = "";
				txtPointsLvl1.Text = "";
				txtDescriptionLvl1.Text = "";
				txtReqLevelLvl1.Text = "";
				txtMpLvl1.Text = "";
				txtSpLvl1.Text = "";
				txtRangeLvl1.Text = "";
				txtTimeLvl1.Text = "";
				txtCastTimeLvl1.Text = "";
				txtAoELvl1.Text = "";
				txtElementLvl1.Text = "";
				txtStatusLvl1.Text = "";
				
				txtIdLvl2.Text = "";
				txtSkillNameLvl2.Text = "";
				txtPointsLvl2.Text = "";
				txtDescriptionLvl2.Text = "";
				txtReqLevelLvl2.Text = "";
				txtMpLvl2.Text = "";
				txtSpLvl2.Text = "";
				txtRangeLvl2.Text = "";
				txtTimeLvl2.Text = "";
				txtCastTimeLvl2.Text = "";
				txtAoELvl2.Text = "";
				txtElementLvl2.Text = "";
				txtStatusLvl2.Text = "";
				
				txtIdLvl3.Text = "";
				txtSkillNameLvl3.Text = "";
				txtPointsLvl3.Text = "";
				txtDescriptionLvl3.Text = "";
				txtReqLevelLvl3.Text = "";
				txtMpLvl3.Text = "";
				txtSpLvl3.Text = "";
				txtRangeLvl3.Text = "";
				txtTimeLvl3.Text = "";
				txtCastTimeLvl3.Text = "";
				txtAoELvl3.Text = "";
				txtElementLvl3.Text = "";
				txtStatusLvl3.Text = "";
				
			}
			catch(Exception ex) {
				MessageBox.Show(this, ex.Message, "Error updating screen", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		#endregion
		
		private void XmlOutput_SelectedIndexChanged(object sender, EventArgs e) {
			
			// Acts only when the list itself has focus, so code that changes the selection does
			// not load a line. Exactly one selected line is copied into the edit box and enables
			// it; any other count disables the box.
			if(XmlOutput.Focused && XmlOutput.SelectedItems.Count == 1) {
				txtXmlOutputLine.Enabled = true;
				try {
					txtXmlOutputLine.Text = XmlOutput.SelectedItem.ToString();
				}
				catch(Exception ex) {
					MessageBox.Show(this, ex.Message, "Selection Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			} else if (XmlOutput.Focused && XmlOutput.SelectedItems.Count != 1) {
				txtXmlOutputLine.Enabled = false;
			}
		}

		private void txtXmlOutputLine_TextChanged(object sender, EventArgs e) {
			
			// Every keystroke writes the box text back into the selected item. When several items
			// are selected, SelectedIndex is the lowest one.
			if(XmlOutput.SelectedItem != null) {
				XmlOutput.Items[XmlOutput.SelectedIndex] = txtXmlOutputLine.Text;
			}
		}

		private void contextMenuStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e) {
			// Hiding the menu first keeps it from staying open behind the confirmation dialog.
			contextMenuStrip.Hide();
			
			switch(e.ClickedItem.Name) {
				
				case "itemDeleteLine" :
					
					DialogResult result = MessageBox.Show(this, "Are you sure you want to delete these " + XmlOutput.SelectedItems.Count + " line(s)? This action cannot be undone.", "Delete Line(s)", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
					
					if(result == DialogResult.Yes) {
						// Removing the highest selected index first keeps the remaining selected
						// indices valid. The loop re-reads SelectedIndices after each removal
						// until none are left.
						while(XmlOutput.SelectedIndices.Count > 0) {
							XmlOutput.Items.RemoveAt(XmlOutput.SelectedIndices[XmlOutput.SelectedIndices.Count - 1]);
						}
					}
					
					break;
				
				case "itemNewLine" :
					// Inserts an empty line before the first selected line, pushing that line
					// down. Nothing happens when no line is selected.
					if(XmlOutput.SelectedIndex >= 0)
						XmlOutput.Items.Insert(XmlOutput.SelectedIndex, "");
					break;
					
			}
		}
				
	}
}
