namespace FSManager2IndTAResult
{
    partial class formFSManager2IndTAResult
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formFSManager2IndTAResult));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.arkivToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.inställningarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.avslutaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hjälpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.manualToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.omToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uppdateringFinnsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.cbDatabase = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tbTavlingsId = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.DV = new System.Windows.Forms.DataGridView();
            this.cbCompetition = new System.Windows.Forms.ComboBox();
            this.btnXML = new System.Windows.Forms.Button();
            this.btnPDF = new System.Windows.Forms.Button();
            this.btnUpload = new System.Windows.Forms.Button();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.Category = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SPOfficial = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.FSOfficial = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Result = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ResultXML = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProtocolHead = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ProtocolHeadPDF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Results = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ResultsPDF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SPResults = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.SPResultsPDF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SPJudges = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.SPJudgesPDF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SPJD = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.SPJDPDF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FSResults = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.FSResultsPDF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FSJudges = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.FSJudgesPDF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FSJD = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.FSJDPDF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DV)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.arkivToolStripMenuItem,
            this.hjälpToolStripMenuItem,
            this.uppdateringFinnsToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1009, 36);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // arkivToolStripMenuItem
            // 
            this.arkivToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.inställningarToolStripMenuItem,
            this.toolStripSeparator1,
            this.avslutaToolStripMenuItem});
            this.arkivToolStripMenuItem.Name = "arkivToolStripMenuItem";
            this.arkivToolStripMenuItem.Size = new System.Drawing.Size(71, 32);
            this.arkivToolStripMenuItem.Text = "&Arkiv";
            // 
            // inställningarToolStripMenuItem
            // 
            this.inställningarToolStripMenuItem.Name = "inställningarToolStripMenuItem";
            this.inställningarToolStripMenuItem.Size = new System.Drawing.Size(205, 32);
            this.inställningarToolStripMenuItem.Text = "&Inställningar";
            this.inställningarToolStripMenuItem.Click += new System.EventHandler(this.inställningarToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(202, 6);
            // 
            // avslutaToolStripMenuItem
            // 
            this.avslutaToolStripMenuItem.Name = "avslutaToolStripMenuItem";
            this.avslutaToolStripMenuItem.Size = new System.Drawing.Size(205, 32);
            this.avslutaToolStripMenuItem.Text = "&Avsluta";
            this.avslutaToolStripMenuItem.Click += new System.EventHandler(this.avslutaToolStripMenuItem_Click);
            // 
            // hjälpToolStripMenuItem
            // 
            this.hjälpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.manualToolStripMenuItem,
            this.toolStripSeparator2,
            this.omToolStripMenuItem});
            this.hjälpToolStripMenuItem.Name = "hjälpToolStripMenuItem";
            this.hjälpToolStripMenuItem.Size = new System.Drawing.Size(72, 32);
            this.hjälpToolStripMenuItem.Text = "&Hjälp";
            // 
            // manualToolStripMenuItem
            // 
            this.manualToolStripMenuItem.Name = "manualToolStripMenuItem";
            this.manualToolStripMenuItem.Size = new System.Drawing.Size(163, 32);
            this.manualToolStripMenuItem.Text = "&Manual";
            this.manualToolStripMenuItem.Click += new System.EventHandler(this.manualToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(160, 6);
            // 
            // omToolStripMenuItem
            // 
            this.omToolStripMenuItem.Name = "omToolStripMenuItem";
            this.omToolStripMenuItem.Size = new System.Drawing.Size(163, 32);
            this.omToolStripMenuItem.Text = "&Om";
            this.omToolStripMenuItem.Click += new System.EventHandler(this.omToolStripMenuItem_Click);
            // 
            // uppdateringFinnsToolStripMenuItem
            // 
            this.uppdateringFinnsToolStripMenuItem.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.uppdateringFinnsToolStripMenuItem.BackColor = System.Drawing.Color.Red;
            this.uppdateringFinnsToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uppdateringFinnsToolStripMenuItem.Name = "uppdateringFinnsToolStripMenuItem";
            this.uppdateringFinnsToolStripMenuItem.Size = new System.Drawing.Size(204, 32);
            this.uppdateringFinnsToolStripMenuItem.Text = "Uppdatering finns!";
            this.uppdateringFinnsToolStripMenuItem.Click += new System.EventHandler(this.uppdateringFinnsToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 574);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1009, 22);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 16);
            // 
            // cbDatabase
            // 
            this.cbDatabase.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbDatabase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDatabase.FormattingEnabled = true;
            this.cbDatabase.Location = new System.Drawing.Point(140, 46);
            this.cbDatabase.Name = "cbDatabase";
            this.cbDatabase.Size = new System.Drawing.Size(857, 33);
            this.cbDatabase.TabIndex = 3;
            this.cbDatabase.DropDown += new System.EventHandler(this.cbDatabase_DropDown);
            this.cbDatabase.SelectedIndexChanged += new System.EventHandler(this.cbDatabase_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 49);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(120, 25);
            this.label1.TabIndex = 2;
            this.label1.Text = "Välj databas";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 91);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(76, 25);
            this.label2.TabIndex = 4;
            this.label2.Text = "Tävling";
            // 
            // tbTavlingsId
            // 
            this.tbTavlingsId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbTavlingsId.BackColor = System.Drawing.Color.Red;
            this.tbTavlingsId.Location = new System.Drawing.Point(140, 122);
            this.tbTavlingsId.Name = "tbTavlingsId";
            this.tbTavlingsId.Size = new System.Drawing.Size(857, 30);
            this.tbTavlingsId.TabIndex = 7;
            this.tbTavlingsId.TextChanged += new System.EventHandler(this.tbTavlingsId_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 125);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(107, 25);
            this.label4.TabIndex = 6;
            this.label4.Text = "Tävlings Id";
            // 
            // DV
            // 
            this.DV.AllowUserToAddRows = false;
            this.DV.AllowUserToDeleteRows = false;
            this.DV.AllowUserToOrderColumns = true;
            this.DV.AllowUserToResizeColumns = false;
            this.DV.AllowUserToResizeRows = false;
            this.DV.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DV.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Category,
            this.SPOfficial,
            this.FSOfficial,
            this.Result,
            this.ResultXML,
            this.ProtocolHead,
            this.ProtocolHeadPDF,
            this.Results,
            this.ResultsPDF,
            this.SPResults,
            this.SPResultsPDF,
            this.SPJudges,
            this.SPJudgesPDF,
            this.SPJD,
            this.SPJDPDF,
            this.FSResults,
            this.FSResultsPDF,
            this.FSJudges,
            this.FSJudgesPDF,
            this.FSJD,
            this.FSJDPDF});
            this.DV.EnableHeadersVisualStyles = false;
            this.DV.Location = new System.Drawing.Point(12, 154);
            this.DV.Name = "DV";
            this.DV.ReadOnly = true;
            this.DV.RowHeadersVisible = false;
            this.DV.RowHeadersWidth = 51;
            this.DV.Size = new System.Drawing.Size(985, 376);
            this.DV.TabIndex = 12;
            // 
            // cbCompetition
            // 
            this.cbCompetition.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbCompetition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCompetition.FormattingEnabled = true;
            this.cbCompetition.Location = new System.Drawing.Point(140, 88);
            this.cbCompetition.Name = "cbCompetition";
            this.cbCompetition.Size = new System.Drawing.Size(857, 33);
            this.cbCompetition.TabIndex = 5;
            this.cbCompetition.SelectedIndexChanged += new System.EventHandler(this.cbCompetition_SelectedIndexChanged);
            // 
            // btnXML
            // 
            this.btnXML.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnXML.Enabled = false;
            this.btnXML.Location = new System.Drawing.Point(474, 536);
            this.btnXML.Name = "btnXML";
            this.btnXML.Size = new System.Drawing.Size(159, 35);
            this.btnXML.TabIndex = 9;
            this.btnXML.Text = "Skapa &XML fil";
            this.btnXML.UseVisualStyleBackColor = true;
            this.btnXML.Click += new System.EventHandler(this.btnXML_Click);
            // 
            // btnPDF
            // 
            this.btnPDF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPDF.Enabled = false;
            this.btnPDF.Location = new System.Drawing.Point(639, 536);
            this.btnPDF.Name = "btnPDF";
            this.btnPDF.Size = new System.Drawing.Size(176, 35);
            this.btnPDF.TabIndex = 10;
            this.btnPDF.Text = "Skapa &PDF fil";
            this.btnPDF.UseVisualStyleBackColor = true;
            this.btnPDF.Click += new System.EventHandler(this.btnPDF_Click);
            // 
            // btnUpload
            // 
            this.btnUpload.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUpload.Enabled = false;
            this.btnUpload.Location = new System.Drawing.Point(821, 536);
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Size = new System.Drawing.Size(176, 35);
            this.btnUpload.TabIndex = 11;
            this.btnUpload.Text = "Öppna &IndTA";
            this.btnUpload.UseVisualStyleBackColor = true;
            this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnRefresh.Location = new System.Drawing.Point(12, 539);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(136, 28);
            this.btnRefresh.TabIndex = 8;
            this.btnRefresh.Text = "Uppdatera";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.cbCompetition_SelectedIndexChanged);
            // 
            // Category
            // 
            this.Category.HeaderText = "Klass";
            this.Category.MinimumWidth = 6;
            this.Category.Name = "Category";
            this.Category.ReadOnly = true;
            this.Category.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Category.Width = 210;
            // 
            // SPOfficial
            // 
            this.SPOfficial.FalseValue = "0";
            this.SPOfficial.HeaderText = "SP Official";
            this.SPOfficial.IndeterminateValue = "";
            this.SPOfficial.MinimumWidth = 6;
            this.SPOfficial.Name = "SPOfficial";
            this.SPOfficial.ReadOnly = true;
            this.SPOfficial.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.SPOfficial.ThreeState = true;
            this.SPOfficial.ToolTipText = "Är kortprogrammet satt som Official";
            this.SPOfficial.TrueValue = "5";
            this.SPOfficial.Width = 70;
            // 
            // FSOfficial
            // 
            this.FSOfficial.FalseValue = "0";
            this.FSOfficial.HeaderText = "FS Official";
            this.FSOfficial.MinimumWidth = 6;
            this.FSOfficial.Name = "FSOfficial";
            this.FSOfficial.ReadOnly = true;
            this.FSOfficial.ToolTipText = "Är friåkningen satt som Official";
            this.FSOfficial.TrueValue = "5";
            this.FSOfficial.Width = 70;
            // 
            // Result
            // 
            this.Result.DividerWidth = 3;
            this.Result.FalseValue = "0";
            this.Result.HeaderText = "Result";
            this.Result.MinimumWidth = 6;
            this.Result.Name = "Result";
            this.Result.ReadOnly = true;
            this.Result.ToolTipText = "Finns resultat. Annars skapa det genom gå in under Post Segment och markera Friprogrammet. Klicka sedan på knappen Cumulative Result";
            this.Result.TrueValue = "1";
            this.Result.Width = 70;
            // 
            // ResultXML
            // 
            this.ResultXML.HeaderText = "ResultXML";
            this.ResultXML.MinimumWidth = 6;
            this.ResultXML.Name = "ResultXML";
            this.ResultXML.ReadOnly = true;
            this.ResultXML.Visible = false;
            this.ResultXML.Width = 125;
            // 
            // ProtocolHead
            // 
            this.ProtocolHead.HeaderText = "Protocol Head";
            this.ProtocolHead.MinimumWidth = 6;
            this.ProtocolHead.Name = "ProtocolHead";
            this.ProtocolHead.ReadOnly = true;
            this.ProtocolHead.ToolTipText = "Event Data / Entries - C63X Protocol Head Page";
            this.ProtocolHead.Width = 70;
            // 
            // ProtocolHeadPDF
            // 
            this.ProtocolHeadPDF.HeaderText = "ProtocolHeadPDF";
            this.ProtocolHeadPDF.MinimumWidth = 6;
            this.ProtocolHeadPDF.Name = "ProtocolHeadPDF";
            this.ProtocolHeadPDF.ReadOnly = true;
            this.ProtocolHeadPDF.Visible = false;
            this.ProtocolHeadPDF.Width = 125;
            // 
            // Results
            // 
            this.Results.DividerWidth = 3;
            this.Results.HeaderText = "Results";
            this.Results.MinimumWidth = 6;
            this.Results.Name = "Results";
            this.Results.ReadOnly = true;
            this.Results.ToolTipText = "Post Segment - C73B-Results";
            this.Results.Width = 70;
            // 
            // ResultsPDF
            // 
            this.ResultsPDF.HeaderText = "ResultsPDF";
            this.ResultsPDF.MinimumWidth = 6;
            this.ResultsPDF.Name = "ResultsPDF";
            this.ResultsPDF.ReadOnly = true;
            this.ResultsPDF.Visible = false;
            this.ResultsPDF.Width = 125;
            // 
            // SPResults
            // 
            this.SPResults.HeaderText = "SP Results";
            this.SPResults.MinimumWidth = 6;
            this.SPResults.Name = "SPResults";
            this.SPResults.ReadOnly = true;
            this.SPResults.ThreeState = true;
            this.SPResults.ToolTipText = "Post Segment - C73A-Segment Results";
            this.SPResults.Width = 70;
            // 
            // SPResultsPDF
            // 
            this.SPResultsPDF.HeaderText = "SPResultsPDF";
            this.SPResultsPDF.MinimumWidth = 6;
            this.SPResultsPDF.Name = "SPResultsPDF";
            this.SPResultsPDF.ReadOnly = true;
            this.SPResultsPDF.Visible = false;
            this.SPResultsPDF.Width = 125;
            // 
            // SPJudges
            // 
            this.SPJudges.HeaderText = "SP Judges";
            this.SPJudges.MinimumWidth = 6;
            this.SPJudges.Name = "SPJudges";
            this.SPJudges.ReadOnly = true;
            this.SPJudges.ThreeState = true;
            this.SPJudges.ToolTipText = "Event Data / Officials - C57-ISU Panel of Judges and Technical Panel";
            this.SPJudges.Width = 70;
            // 
            // SPJudgesPDF
            // 
            this.SPJudgesPDF.HeaderText = "SPJudgesPDF";
            this.SPJudgesPDF.MinimumWidth = 6;
            this.SPJudgesPDF.Name = "SPJudgesPDF";
            this.SPJudgesPDF.ReadOnly = true;
            this.SPJudgesPDF.Visible = false;
            this.SPJudgesPDF.Width = 125;
            // 
            // SPJD
            // 
            this.SPJD.DividerWidth = 1;
            this.SPJD.HeaderText = "SP Judges Details";
            this.SPJD.MinimumWidth = 6;
            this.SPJD.Name = "SPJD";
            this.SPJD.ReadOnly = true;
            this.SPJD.ThreeState = true;
            this.SPJD.ToolTipText = "Post Segment - C77B-Judges Details Per Skater";
            this.SPJD.Width = 70;
            // 
            // SPJDPDF
            // 
            this.SPJDPDF.HeaderText = "SPJDPDF";
            this.SPJDPDF.MinimumWidth = 6;
            this.SPJDPDF.Name = "SPJDPDF";
            this.SPJDPDF.ReadOnly = true;
            this.SPJDPDF.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.SPJDPDF.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.SPJDPDF.Visible = false;
            this.SPJDPDF.Width = 125;
            // 
            // FSResults
            // 
            this.FSResults.HeaderText = "FS Results";
            this.FSResults.MinimumWidth = 6;
            this.FSResults.Name = "FSResults";
            this.FSResults.ReadOnly = true;
            this.FSResults.ToolTipText = "Post Segment - C73A-Segment Results";
            this.FSResults.Width = 70;
            // 
            // FSResultsPDF
            // 
            this.FSResultsPDF.HeaderText = "FSResultsPDF";
            this.FSResultsPDF.MinimumWidth = 6;
            this.FSResultsPDF.Name = "FSResultsPDF";
            this.FSResultsPDF.ReadOnly = true;
            this.FSResultsPDF.Visible = false;
            this.FSResultsPDF.Width = 125;
            // 
            // FSJudges
            // 
            this.FSJudges.HeaderText = "FS Judges";
            this.FSJudges.MinimumWidth = 6;
            this.FSJudges.Name = "FSJudges";
            this.FSJudges.ReadOnly = true;
            this.FSJudges.ToolTipText = "Event Data / Officials - C57-ISU Panel of Judges and Technical Panel";
            this.FSJudges.Width = 70;
            // 
            // FSJudgesPDF
            // 
            this.FSJudgesPDF.HeaderText = "FSJudgesPDF";
            this.FSJudgesPDF.MinimumWidth = 6;
            this.FSJudgesPDF.Name = "FSJudgesPDF";
            this.FSJudgesPDF.ReadOnly = true;
            this.FSJudgesPDF.Visible = false;
            this.FSJudgesPDF.Width = 125;
            // 
            // FSJD
            // 
            this.FSJD.HeaderText = "FS Judges Details";
            this.FSJD.MinimumWidth = 6;
            this.FSJD.Name = "FSJD";
            this.FSJD.ReadOnly = true;
            this.FSJD.ToolTipText = "Post Segment - C77B-Judges Details Per Skater";
            this.FSJD.Width = 70;
            // 
            // FSJDPDF
            // 
            this.FSJDPDF.HeaderText = "FSJDPDF";
            this.FSJDPDF.MinimumWidth = 6;
            this.FSJDPDF.Name = "FSJDPDF";
            this.FSJDPDF.ReadOnly = true;
            this.FSJDPDF.Visible = false;
            this.FSJDPDF.Width = 125;
            // 
            // formFSManager2IndTAResult
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1009, 596);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.btnUpload);
            this.Controls.Add(this.btnPDF);
            this.Controls.Add(this.btnXML);
            this.Controls.Add(this.cbCompetition);
            this.Controls.Add(this.DV);
            this.Controls.Add(this.tbTavlingsId);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbDatabase);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "formFSManager2IndTAResult";
            this.Text = "FSManager 2 IndTA Result";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DV)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem arkivToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem inställningarToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem avslutaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hjälpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem omToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ComboBox cbDatabase;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbTavlingsId;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DataGridView DV;
        private System.Windows.Forms.ComboBox cbCompetition;
        private System.Windows.Forms.Button btnXML;
        private System.Windows.Forms.Button btnPDF;
        private System.Windows.Forms.Button btnUpload;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.ToolStripMenuItem manualToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem uppdateringFinnsToolStripMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn Category;
        private System.Windows.Forms.DataGridViewCheckBoxColumn SPOfficial;
        private System.Windows.Forms.DataGridViewCheckBoxColumn FSOfficial;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Result;
        private System.Windows.Forms.DataGridViewTextBoxColumn ResultXML;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ProtocolHead;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProtocolHeadPDF;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Results;
        private System.Windows.Forms.DataGridViewTextBoxColumn ResultsPDF;
        private System.Windows.Forms.DataGridViewCheckBoxColumn SPResults;
        private System.Windows.Forms.DataGridViewTextBoxColumn SPResultsPDF;
        private System.Windows.Forms.DataGridViewCheckBoxColumn SPJudges;
        private System.Windows.Forms.DataGridViewTextBoxColumn SPJudgesPDF;
        private System.Windows.Forms.DataGridViewCheckBoxColumn SPJD;
        private System.Windows.Forms.DataGridViewTextBoxColumn SPJDPDF;
        private System.Windows.Forms.DataGridViewCheckBoxColumn FSResults;
        private System.Windows.Forms.DataGridViewTextBoxColumn FSResultsPDF;
        private System.Windows.Forms.DataGridViewCheckBoxColumn FSJudges;
        private System.Windows.Forms.DataGridViewTextBoxColumn FSJudgesPDF;
        private System.Windows.Forms.DataGridViewCheckBoxColumn FSJD;
        private System.Windows.Forms.DataGridViewTextBoxColumn FSJDPDF;
    }
}
