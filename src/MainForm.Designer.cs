namespace MellaTec
{
    partial class MainForm
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.проектToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MMNew = new System.Windows.Forms.ToolStripMenuItem();
            this.MMOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.MMLastProjects = new System.Windows.Forms.ToolStripMenuItem();
            this.MMSave = new System.Windows.Forms.ToolStripMenuItem();
            this.MMSaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.MMProjectSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.MMSpecHTML = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.MMClose = new System.Windows.Forms.ToolStripMenuItem();
            this.базаИзделийToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MMOpenDB = new System.Windows.Forms.ToolStripMenuItem();
            this.MMSelectDB = new System.Windows.Forms.ToolStripMenuItem();
            this.сервисToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MMCheckUpdate = new System.Windows.Forms.ToolStripMenuItem();
            this.MMSendReport = new System.Windows.Forms.ToolStripMenuItem();
            this.MMOpenSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.справкаToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MMOpenHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.MMAboutProgram = new System.Windows.Forms.ToolStripMenuItem();
            this.MainStrip = new System.Windows.Forms.ToolStrip();
            this.TBDBOpen = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.TBNew = new System.Windows.Forms.ToolStripButton();
            this.TBOpen = new System.Windows.Forms.ToolStripButton();
            this.TBSave = new System.Windows.Forms.ToolStripButton();
            this.TBToExcel = new System.Windows.Forms.ToolStripButton();
            this.TBProjectSettings = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.TBAddElem = new System.Windows.Forms.ToolStripButton();
            this.TBCalc = new System.Windows.Forms.ToolStripButton();
            this.TBHelp = new System.Windows.Forms.ToolStripButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.webBrowserNews = new System.Windows.Forms.WebBrowser();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.buttonPanNew = new System.Windows.Forms.ToolStripButton();
            this.buttonPanOpen = new System.Windows.Forms.ToolStripButton();
            this.buttonPanSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.buttonPanPropertyProject = new System.Windows.Forms.ToolStripButton();
            this.buttonPanProperty = new System.Windows.Forms.ToolStripButton();
            this.buttonPanToExcel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.buttonPanCalc = new System.Windows.Forms.ToolStripButton();
            this.buttonPanBase = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.buttonPanHelp = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.ButPanProjectHolders = new System.Windows.Forms.Button();
            this.ButPanProjectWeight = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.ButPanProjectSettings = new System.Windows.Forms.Button();
            this.ctrlLastProjects = new System.Windows.Forms.ListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.pathsEditor1 = new PathsEditor();
            this.tabControls = new System.Windows.Forms.TabControl();
            this.tabPageSpecByPaths = new System.Windows.Forms.TabPage();
            this.SpecProjectByPaths = new ViewReportHTML();
            this.tabPageSpec = new System.Windows.Forms.TabPage();
            this.SpecProject = new ViewReportHTML();
            this.menuStrip1.SuspendLayout();
            this.MainStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.tabControls.SuspendLayout();
            this.tabPageSpecByPaths.SuspendLayout();
            this.tabPageSpec.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.проектToolStripMenuItem,
            this.базаИзделийToolStripMenuItem,
            this.сервисToolStripMenuItem,
            this.справкаToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1023, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // проектToolStripMenuItem
            // 
            this.проектToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MMNew,
            this.MMOpen,
            this.MMLastProjects,
            this.MMSave,
            this.MMSaveAs,
            this.MMProjectSettings,
            this.toolStripMenuItem2,
            this.MMSpecHTML,
            this.toolStripMenuItem1,
            this.MMClose});
            this.проектToolStripMenuItem.Name = "проектToolStripMenuItem";
            this.проектToolStripMenuItem.Size = new System.Drawing.Size(59, 20);
            this.проектToolStripMenuItem.Text = "Проект";
            // 
            // MMNew
            // 
            this.MMNew.Image = ((System.Drawing.Image)(resources.GetObject("MMNew.Image")));
            this.MMNew.Name = "MMNew";
            this.MMNew.Size = new System.Drawing.Size(215, 22);
            this.MMNew.Text = "Создать...";
            this.MMNew.Click += new System.EventHandler(this.MMNew_Click);
            // 
            // MMOpen
            // 
            this.MMOpen.Image = ((System.Drawing.Image)(resources.GetObject("MMOpen.Image")));
            this.MMOpen.Name = "MMOpen";
            this.MMOpen.Size = new System.Drawing.Size(215, 22);
            this.MMOpen.Text = "Открыть...";
            this.MMOpen.Click += new System.EventHandler(this.TBOpen_Click);
            // 
            // MMLastProjects
            // 
            this.MMLastProjects.Image = ((System.Drawing.Image)(resources.GetObject("MMLastProjects.Image")));
            this.MMLastProjects.Name = "MMLastProjects";
            this.MMLastProjects.Size = new System.Drawing.Size(215, 22);
            this.MMLastProjects.Text = "Последние проекты";
            this.MMLastProjects.Visible = false;
            // 
            // MMSave
            // 
            this.MMSave.Image = ((System.Drawing.Image)(resources.GetObject("MMSave.Image")));
            this.MMSave.Name = "MMSave";
            this.MMSave.Size = new System.Drawing.Size(215, 22);
            this.MMSave.Text = "Сохранить";
            this.MMSave.Click += new System.EventHandler(this.TBSave_Click);
            // 
            // MMSaveAs
            // 
            this.MMSaveAs.Enabled = false;
            this.MMSaveAs.Image = ((System.Drawing.Image)(resources.GetObject("MMSaveAs.Image")));
            this.MMSaveAs.Name = "MMSaveAs";
            this.MMSaveAs.Size = new System.Drawing.Size(215, 22);
            this.MMSaveAs.Text = "Сохранить как...";
            // 
            // MMProjectSettings
            // 
            this.MMProjectSettings.Image = ((System.Drawing.Image)(resources.GetObject("MMProjectSettings.Image")));
            this.MMProjectSettings.Name = "MMProjectSettings";
            this.MMProjectSettings.Size = new System.Drawing.Size(215, 22);
            this.MMProjectSettings.Text = "Настройки проекта";
            this.MMProjectSettings.Visible = false;
            this.MMProjectSettings.Click += new System.EventHandler(this.MMProjectSettings_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(212, 6);
            this.toolStripMenuItem2.Visible = false;
            // 
            // MMSpecHTML
            // 
            this.MMSpecHTML.Image = ((System.Drawing.Image)(resources.GetObject("MMSpecHTML.Image")));
            this.MMSpecHTML.Name = "MMSpecHTML";
            this.MMSpecHTML.Size = new System.Drawing.Size(215, 22);
            this.MMSpecHTML.Text = "Построить пецификацию";
            this.MMSpecHTML.Visible = false;
            this.MMSpecHTML.Click += new System.EventHandler(this.MMSpecHTML_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(212, 6);
            // 
            // MMClose
            // 
            this.MMClose.Image = ((System.Drawing.Image)(resources.GetObject("MMClose.Image")));
            this.MMClose.Name = "MMClose";
            this.MMClose.Size = new System.Drawing.Size(215, 22);
            this.MMClose.Text = "Закрыть";
            this.MMClose.Click += new System.EventHandler(this.MMClose_Click);
            // 
            // базаИзделийToolStripMenuItem
            // 
            this.базаИзделийToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MMOpenDB,
            this.MMSelectDB});
            this.базаИзделийToolStripMenuItem.Name = "базаИзделийToolStripMenuItem";
            this.базаИзделийToolStripMenuItem.Size = new System.Drawing.Size(91, 20);
            this.базаИзделийToolStripMenuItem.Text = "База изделий";
            // 
            // MMOpenDB
            // 
            this.MMOpenDB.Image = ((System.Drawing.Image)(resources.GetObject("MMOpenDB.Image")));
            this.MMOpenDB.Name = "MMOpenDB";
            this.MMOpenDB.Size = new System.Drawing.Size(206, 22);
            this.MMOpenDB.Text = "Открыть...";
            this.MMOpenDB.Click += new System.EventHandler(this.MMOpenDB_Click);
            // 
            // MMSelectDB
            // 
            this.MMSelectDB.Enabled = false;
            this.MMSelectDB.Image = ((System.Drawing.Image)(resources.GetObject("MMSelectDB.Image")));
            this.MMSelectDB.Name = "MMSelectDB";
            this.MMSelectDB.Size = new System.Drawing.Size(206, 22);
            this.MMSelectDB.Text = "Выбрать файл с базой...";
            this.MMSelectDB.Visible = false;
            // 
            // сервисToolStripMenuItem
            // 
            this.сервисToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MMCheckUpdate,
            this.MMSendReport,
            this.MMOpenSettings});
            this.сервисToolStripMenuItem.Name = "сервисToolStripMenuItem";
            this.сервисToolStripMenuItem.Size = new System.Drawing.Size(59, 20);
            this.сервисToolStripMenuItem.Text = "Сервис";
            this.сервисToolStripMenuItem.Visible = false;
            // 
            // MMCheckUpdate
            // 
            this.MMCheckUpdate.Enabled = false;
            this.MMCheckUpdate.Image = ((System.Drawing.Image)(resources.GetObject("MMCheckUpdate.Image")));
            this.MMCheckUpdate.Name = "MMCheckUpdate";
            this.MMCheckUpdate.Size = new System.Drawing.Size(213, 22);
            this.MMCheckUpdate.Text = "Проверить обновление...";
            // 
            // MMSendReport
            // 
            this.MMSendReport.Enabled = false;
            this.MMSendReport.Image = ((System.Drawing.Image)(resources.GetObject("MMSendReport.Image")));
            this.MMSendReport.Name = "MMSendReport";
            this.MMSendReport.Size = new System.Drawing.Size(213, 22);
            this.MMSendReport.Text = "Сообщить об ошибке...";
            // 
            // MMOpenSettings
            // 
            this.MMOpenSettings.Enabled = false;
            this.MMOpenSettings.Image = ((System.Drawing.Image)(resources.GetObject("MMOpenSettings.Image")));
            this.MMOpenSettings.Name = "MMOpenSettings";
            this.MMOpenSettings.Size = new System.Drawing.Size(213, 22);
            this.MMOpenSettings.Text = "Настройки программы...";
            // 
            // справкаToolStripMenuItem
            // 
            this.справкаToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MMOpenHelp,
            this.MMAboutProgram});
            this.справкаToolStripMenuItem.Name = "справкаToolStripMenuItem";
            this.справкаToolStripMenuItem.Size = new System.Drawing.Size(65, 20);
            this.справкаToolStripMenuItem.Text = "Справка";
            // 
            // MMOpenHelp
            // 
            this.MMOpenHelp.Name = "MMOpenHelp";
            this.MMOpenHelp.Size = new System.Drawing.Size(221, 22);
            this.MMOpenHelp.Text = "Руководство пользователя";
            this.MMOpenHelp.Visible = false;
            this.MMOpenHelp.Click += new System.EventHandler(this.MMOpenHelp_Click);
            // 
            // MMAboutProgram
            // 
            this.MMAboutProgram.Name = "MMAboutProgram";
            this.MMAboutProgram.Size = new System.Drawing.Size(221, 22);
            this.MMAboutProgram.Text = "О программе...";
            this.MMAboutProgram.Click += new System.EventHandler(this.MMAboutProgram_Click);
            // 
            // MainStrip
            // 
            this.MainStrip.ImageScalingSize = new System.Drawing.Size(48, 48);
            this.MainStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TBDBOpen,
            this.toolStripSeparator1,
            this.TBNew,
            this.TBOpen,
            this.TBSave,
            this.TBToExcel,
            this.TBProjectSettings,
            this.toolStripSeparator2,
            this.TBAddElem,
            this.TBCalc,
            this.TBHelp});
            this.MainStrip.Location = new System.Drawing.Point(0, 24);
            this.MainStrip.Name = "MainStrip";
            this.MainStrip.Size = new System.Drawing.Size(1045, 55);
            this.MainStrip.TabIndex = 1;
            this.MainStrip.Text = "toolStrip1";
            this.MainStrip.Visible = false;
            // 
            // TBDBOpen
            // 
            this.TBDBOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TBDBOpen.Image = ((System.Drawing.Image)(resources.GetObject("TBDBOpen.Image")));
            this.TBDBOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TBDBOpen.Name = "TBDBOpen";
            this.TBDBOpen.Size = new System.Drawing.Size(52, 52);
            this.TBDBOpen.Text = "Открыть базу";
            this.TBDBOpen.ToolTipText = "Открыть БД";
            this.TBDBOpen.Visible = false;
            this.TBDBOpen.Click += new System.EventHandler(this.MMOpenDB_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 55);
            this.toolStripSeparator1.Visible = false;
            // 
            // TBNew
            // 
            this.TBNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TBNew.Image = ((System.Drawing.Image)(resources.GetObject("TBNew.Image")));
            this.TBNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TBNew.Name = "TBNew";
            this.TBNew.Size = new System.Drawing.Size(52, 52);
            this.TBNew.Text = "Создать проект";
            this.TBNew.ToolTipText = "Создать проект";
            this.TBNew.Click += new System.EventHandler(this.MMNew_Click);
            // 
            // TBOpen
            // 
            this.TBOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TBOpen.Image = ((System.Drawing.Image)(resources.GetObject("TBOpen.Image")));
            this.TBOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TBOpen.Name = "TBOpen";
            this.TBOpen.Size = new System.Drawing.Size(52, 52);
            this.TBOpen.Text = "Открыть проект";
            this.TBOpen.ToolTipText = "Открыть проект";
            this.TBOpen.Click += new System.EventHandler(this.TBOpen_Click);
            // 
            // TBSave
            // 
            this.TBSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TBSave.Image = ((System.Drawing.Image)(resources.GetObject("TBSave.Image")));
            this.TBSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TBSave.Name = "TBSave";
            this.TBSave.Size = new System.Drawing.Size(52, 52);
            this.TBSave.Text = "Сохранить проект";
            this.TBSave.ToolTipText = "Сохранить проект";
            this.TBSave.Click += new System.EventHandler(this.TBSave_Click);
            // 
            // TBToExcel
            // 
            this.TBToExcel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TBToExcel.Image = ((System.Drawing.Image)(resources.GetObject("TBToExcel.Image")));
            this.TBToExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TBToExcel.Name = "TBToExcel";
            this.TBToExcel.Size = new System.Drawing.Size(52, 52);
            this.TBToExcel.Text = "Выгрузить спецификацию в Excel";
            this.TBToExcel.ToolTipText = "Экспорт в Excel";
            this.TBToExcel.Click += new System.EventHandler(this.TBToExcel_Click);
            // 
            // TBProjectSettings
            // 
            this.TBProjectSettings.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TBProjectSettings.Image = ((System.Drawing.Image)(resources.GetObject("TBProjectSettings.Image")));
            this.TBProjectSettings.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TBProjectSettings.Name = "TBProjectSettings";
            this.TBProjectSettings.Size = new System.Drawing.Size(52, 52);
            this.TBProjectSettings.Text = "Свойства проекта";
            this.TBProjectSettings.Click += new System.EventHandler(this.MMProjectSettings_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 55);
            // 
            // TBAddElem
            // 
            this.TBAddElem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TBAddElem.Image = ((System.Drawing.Image)(resources.GetObject("TBAddElem.Image")));
            this.TBAddElem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TBAddElem.Name = "TBAddElem";
            this.TBAddElem.Size = new System.Drawing.Size(52, 52);
            this.TBAddElem.Text = "Добавить позицию в проект";
            this.TBAddElem.Visible = false;
            this.TBAddElem.Click += new System.EventHandler(this.TBAddElem_Click);
            // 
            // TBCalc
            // 
            this.TBCalc.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TBCalc.Image = ((System.Drawing.Image)(resources.GetObject("TBCalc.Image")));
            this.TBCalc.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TBCalc.Name = "TBCalc";
            this.TBCalc.Size = new System.Drawing.Size(52, 52);
            this.TBCalc.Text = "Калькулятор";
            this.TBCalc.ToolTipText = "Калькулятор";
            this.TBCalc.Click += new System.EventHandler(this.TBCalc_Click);
            // 
            // TBHelp
            // 
            this.TBHelp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TBHelp.Image = ((System.Drawing.Image)(resources.GetObject("TBHelp.Image")));
            this.TBHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TBHelp.Name = "TBHelp";
            this.TBHelp.Size = new System.Drawing.Size(52, 52);
            this.TBHelp.Text = "Руководство пользователя";
            this.TBHelp.Visible = false;
            this.TBHelp.Click += new System.EventHandler(this.MMOpenHelp_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 27);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.webBrowserNews);
            this.splitContainer1.Panel1.Controls.Add(this.panel1);
            this.splitContainer1.Panel1.Controls.Add(this.ButPanProjectHolders);
            this.splitContainer1.Panel1.Controls.Add(this.ButPanProjectWeight);
            this.splitContainer1.Panel1.Controls.Add(this.label2);
            this.splitContainer1.Panel1.Controls.Add(this.ButPanProjectSettings);
            this.splitContainer1.Panel1.Controls.Add(this.ctrlLastProjects);
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            this.splitContainer1.Panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.splitContainer1_Panel1_Paint);
            this.splitContainer1.Panel1MinSize = 280;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new System.Drawing.Size(1023, 663);
            this.splitContainer1.SplitterDistance = 280;
            this.splitContainer1.TabIndex = 3;
            // 
            // webBrowserNews
            // 
            this.webBrowserNews.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.webBrowserNews.IsWebBrowserContextMenuEnabled = false;
            this.webBrowserNews.Location = new System.Drawing.Point(4, 433);
            this.webBrowserNews.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowserNews.Name = "webBrowserNews";
            this.webBrowserNews.Size = new System.Drawing.Size(277, 145);
            this.webBrowserNews.TabIndex = 14;
            this.webBrowserNews.Url = new System.Uri("http://www.vendor.example/mini_news.html", System.UriKind.Absolute);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.pictureBox3);
            this.panel1.Controls.Add(this.toolStrip1);
            this.panel1.Location = new System.Drawing.Point(3, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(278, 457);
            this.panel1.TabIndex = 8;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(3, 3);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(272, 43);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox3.TabIndex = 9;
            this.pictureBox3.TabStop = false;
            this.pictureBox3.Click += new System.EventHandler(this.pictureBox3_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.toolStrip1.CanOverflow = false;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator6,
            this.buttonPanNew,
            this.buttonPanOpen,
            this.buttonPanSave,
            this.toolStripSeparator3,
            this.buttonPanPropertyProject,
            this.buttonPanProperty,
            this.buttonPanToExcel,
            this.toolStripSeparator4,
            this.buttonPanCalc,
            this.buttonPanBase,
            this.toolStripSeparator5,
            this.buttonPanHelp,
            this.toolStripSeparator7});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.toolStrip1.Location = new System.Drawing.Point(1, 49);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(275, 381);
            this.toolStrip1.TabIndex = 8;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(273, 6);
            // 
            // buttonPanNew
            // 
            this.buttonPanNew.Image = ((System.Drawing.Image)(resources.GetObject("buttonPanNew.Image")));
            this.buttonPanNew.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonPanNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonPanNew.Name = "buttonPanNew";
            this.buttonPanNew.Size = new System.Drawing.Size(273, 36);
            this.buttonPanNew.Text = "Создать проект";
            this.buttonPanNew.ToolTipText = "Создать проект";
            this.buttonPanNew.Click += new System.EventHandler(this.MMNew_Click);
            // 
            // buttonPanOpen
            // 
            this.buttonPanOpen.Image = ((System.Drawing.Image)(resources.GetObject("buttonPanOpen.Image")));
            this.buttonPanOpen.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonPanOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonPanOpen.Name = "buttonPanOpen";
            this.buttonPanOpen.Size = new System.Drawing.Size(273, 36);
            this.buttonPanOpen.Text = "Открыть проект";
            this.buttonPanOpen.ToolTipText = "Открыть проект";
            this.buttonPanOpen.Click += new System.EventHandler(this.TBOpen_Click);
            // 
            // buttonPanSave
            // 
            this.buttonPanSave.Image = ((System.Drawing.Image)(resources.GetObject("buttonPanSave.Image")));
            this.buttonPanSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonPanSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonPanSave.Name = "buttonPanSave";
            this.buttonPanSave.Size = new System.Drawing.Size(273, 36);
            this.buttonPanSave.Text = "Сохранить проект";
            this.buttonPanSave.ToolTipText = "Сохранить проект";
            this.buttonPanSave.Click += new System.EventHandler(this.TBSave_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(273, 6);
            // 
            // buttonPanPropertyProject
            // 
            this.buttonPanPropertyProject.Image = ((System.Drawing.Image)(resources.GetObject("buttonPanPropertyProject.Image")));
            this.buttonPanPropertyProject.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonPanPropertyProject.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonPanPropertyProject.Name = "buttonPanPropertyProject";
            this.buttonPanPropertyProject.Size = new System.Drawing.Size(273, 36);
            this.buttonPanPropertyProject.Text = "Свойства проекта";
            this.buttonPanPropertyProject.Click += new System.EventHandler(this.buttonPanPropertyProject_Click);
            // 
            // buttonPanProperty
            // 
            this.buttonPanProperty.Image = ((System.Drawing.Image)(resources.GetObject("buttonPanProperty.Image")));
            this.buttonPanProperty.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonPanProperty.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonPanProperty.Name = "buttonPanProperty";
            this.buttonPanProperty.Size = new System.Drawing.Size(273, 36);
            this.buttonPanProperty.Text = "Мастер настроек";
            this.buttonPanProperty.Click += new System.EventHandler(this.ButPanProjectWeight_Click);
            // 
            // buttonPanToExcel
            // 
            this.buttonPanToExcel.Image = ((System.Drawing.Image)(resources.GetObject("buttonPanToExcel.Image")));
            this.buttonPanToExcel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonPanToExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonPanToExcel.Name = "buttonPanToExcel";
            this.buttonPanToExcel.Size = new System.Drawing.Size(273, 36);
            this.buttonPanToExcel.Text = "Экспорт спецификации";
            this.buttonPanToExcel.ToolTipText = "Экспорт в Excel";
            this.buttonPanToExcel.Click += new System.EventHandler(this.TBToExcel_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(273, 6);
            // 
            // buttonPanCalc
            // 
            this.buttonPanCalc.Image = ((System.Drawing.Image)(resources.GetObject("buttonPanCalc.Image")));
            this.buttonPanCalc.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonPanCalc.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonPanCalc.Name = "buttonPanCalc";
            this.buttonPanCalc.Size = new System.Drawing.Size(273, 36);
            this.buttonPanCalc.Text = "Калькулятор";
            this.buttonPanCalc.ToolTipText = "Калькулятор";
            this.buttonPanCalc.Click += new System.EventHandler(this.TBCalc_Click);
            // 
            // buttonPanBase
            // 
            this.buttonPanBase.Image = ((System.Drawing.Image)(resources.GetObject("buttonPanBase.Image")));
            this.buttonPanBase.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonPanBase.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonPanBase.Name = "buttonPanBase";
            this.buttonPanBase.Size = new System.Drawing.Size(273, 36);
            this.buttonPanBase.Text = "Каталог оборудования";
            this.buttonPanBase.ToolTipText = "База оборудования";
            this.buttonPanBase.Click += new System.EventHandler(this.MMOpenDB_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(273, 6);
            // 
            // buttonPanHelp
            // 
            this.buttonPanHelp.Image = ((System.Drawing.Image)(resources.GetObject("buttonPanHelp.Image")));
            this.buttonPanHelp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonPanHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonPanHelp.Name = "buttonPanHelp";
            this.buttonPanHelp.Size = new System.Drawing.Size(273, 36);
            this.buttonPanHelp.Text = "Помощь и справка";
            this.buttonPanHelp.Click += new System.EventHandler(this.buttonPanHelp_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(273, 6);
            // 
            // ButPanProjectHolders
            // 
            this.ButPanProjectHolders.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ButPanProjectHolders.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ButPanProjectHolders.Location = new System.Drawing.Point(11, 305);
            this.ButPanProjectHolders.Name = "ButPanProjectHolders";
            this.ButPanProjectHolders.Size = new System.Drawing.Size(255, 33);
            this.ButPanProjectHolders.TabIndex = 6;
            this.ButPanProjectHolders.Text = "2. Выбор опор...";
            this.ButPanProjectHolders.UseVisualStyleBackColor = true;
            this.ButPanProjectHolders.Visible = false;
            // 
            // ButPanProjectWeight
            // 
            this.ButPanProjectWeight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ButPanProjectWeight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ButPanProjectWeight.Location = new System.Drawing.Point(21, 320);
            this.ButPanProjectWeight.Name = "ButPanProjectWeight";
            this.ButPanProjectWeight.Size = new System.Drawing.Size(255, 33);
            this.ButPanProjectWeight.TabIndex = 5;
            this.ButPanProjectWeight.Text = "1. Расчет нагрузки...";
            this.ButPanProjectWeight.UseVisualStyleBackColor = true;
            this.ButPanProjectWeight.Visible = false;
            this.ButPanProjectWeight.Click += new System.EventHandler(this.ButPanProjectWeight_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label2.Location = new System.Drawing.Point(8, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(141, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Операции с проектом:";
            // 
            // ButPanProjectSettings
            // 
            this.ButPanProjectSettings.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ButPanProjectSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ButPanProjectSettings.Image = ((System.Drawing.Image)(resources.GetObject("ButPanProjectSettings.Image")));
            this.ButPanProjectSettings.Location = new System.Drawing.Point(21, 245);
            this.ButPanProjectSettings.Name = "ButPanProjectSettings";
            this.ButPanProjectSettings.Size = new System.Drawing.Size(255, 38);
            this.ButPanProjectSettings.TabIndex = 3;
            this.ButPanProjectSettings.Text = "Мастер задания проекта...";
            this.ButPanProjectSettings.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ButPanProjectSettings.UseVisualStyleBackColor = true;
            this.ButPanProjectSettings.Click += new System.EventHandler(this.ButPanProjectSettings_Click);
            // 
            // ctrlLastProjects
            // 
            this.ctrlLastProjects.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ctrlLastProjects.BackColor = System.Drawing.SystemColors.Control;
            this.ctrlLastProjects.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ctrlLastProjects.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ctrlLastProjects.FormattingEnabled = true;
            this.ctrlLastProjects.ItemHeight = 14;
            this.ctrlLastProjects.Location = new System.Drawing.Point(10, 597);
            this.ctrlLastProjects.Name = "ctrlLastProjects";
            this.ctrlLastProjects.Size = new System.Drawing.Size(256, 56);
            this.ctrlLastProjects.TabIndex = 1;
            this.ctrlLastProjects.DoubleClick += new System.EventHandler(this.ctrlLastProjects_DoubleClick);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1.Location = new System.Drawing.Point(5, 581);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(192, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Последние открытые проекты:";
            // 
            // splitContainer2
            // 
            this.splitContainer2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.pathsEditor1);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.tabControls);
            this.splitContainer2.Size = new System.Drawing.Size(739, 663);
            this.splitContainer2.SplitterDistance = 270;
            this.splitContainer2.TabIndex = 1;
            // 
            // pathsEditor1
            // 
            this.pathsEditor1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pathsEditor1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.pathsEditor1.Location = new System.Drawing.Point(0, 0);
            this.pathsEditor1.Name = "pathsEditor1";
            this.pathsEditor1.Size = new System.Drawing.Size(737, 268);
            this.pathsEditor1.TabIndex = 6;
            // 
            // tabControls
            // 
            this.tabControls.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControls.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabControls.Controls.Add(this.tabPageSpecByPaths);
            this.tabControls.Controls.Add(this.tabPageSpec);
            this.tabControls.Location = new System.Drawing.Point(3, 3);
            this.tabControls.Name = "tabControls";
            this.tabControls.SelectedIndex = 0;
            this.tabControls.Size = new System.Drawing.Size(732, 382);
            this.tabControls.TabIndex = 1;
            this.tabControls.SelectedIndexChanged += new System.EventHandler(this.CUR_PROJECT_ChangedEvent);
            // 
            // tabPageSpecByPaths
            // 
            this.tabPageSpecByPaths.Controls.Add(this.SpecProjectByPaths);
            this.tabPageSpecByPaths.Location = new System.Drawing.Point(4, 25);
            this.tabPageSpecByPaths.Name = "tabPageSpecByPaths";
            this.tabPageSpecByPaths.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSpecByPaths.Size = new System.Drawing.Size(724, 353);
            this.tabPageSpecByPaths.TabIndex = 2;
            this.tabPageSpecByPaths.Text = "Спецификация по участкам";
            this.tabPageSpecByPaths.UseVisualStyleBackColor = true;
            // 
            // SpecProjectByPaths
            // 
            this.SpecProjectByPaths.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SpecProjectByPaths.Location = new System.Drawing.Point(3, 3);
            this.SpecProjectByPaths.Name = "SpecProjectByPaths";
            this.SpecProjectByPaths.Size = new System.Drawing.Size(718, 347);
            this.SpecProjectByPaths.TabIndex = 1;
            // 
            // tabPageSpec
            // 
            this.tabPageSpec.Controls.Add(this.SpecProject);
            this.tabPageSpec.Location = new System.Drawing.Point(4, 25);
            this.tabPageSpec.Name = "tabPageSpec";
            this.tabPageSpec.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSpec.Size = new System.Drawing.Size(724, 353);
            this.tabPageSpec.TabIndex = 1;
            this.tabPageSpec.Text = "Спецификация общая";
            this.tabPageSpec.UseVisualStyleBackColor = true;
            // 
            // SpecProject
            // 
            this.SpecProject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SpecProject.Location = new System.Drawing.Point(3, 3);
            this.SpecProject.Name = "SpecProject";
            this.SpecProject.Size = new System.Drawing.Size(718, 347);
            this.SpecProject.TabIndex = 0;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1023, 693);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.MainStrip);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainForm";
            this.Text = "MELREZA Калькулятор 1.0";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.MainStrip.ResumeLayout(false);
            this.MainStrip.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.tabControls.ResumeLayout(false);
            this.tabPageSpecByPaths.ResumeLayout(false);
            this.tabPageSpec.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem проектToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MMNew;
        private System.Windows.Forms.ToolStripMenuItem MMOpen;
        private System.Windows.Forms.ToolStripMenuItem MMSave;
        private System.Windows.Forms.ToolStripMenuItem MMSaveAs;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem MMClose;
        private System.Windows.Forms.ToolStripMenuItem базаИзделийToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem справкаToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MMOpenHelp;
        private System.Windows.Forms.ToolStripMenuItem MMAboutProgram;
        private System.Windows.Forms.ToolStripMenuItem MMOpenDB;
        private System.Windows.Forms.ToolStripMenuItem MMSelectDB;
        private System.Windows.Forms.ToolStripMenuItem сервисToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MMCheckUpdate;
        private System.Windows.Forms.ToolStripMenuItem MMSendReport;
        private System.Windows.Forms.ToolStripMenuItem MMLastProjects;
        private System.Windows.Forms.ToolStripMenuItem MMOpenSettings;
        private System.Windows.Forms.ToolStrip MainStrip;
        private System.Windows.Forms.ToolStripButton TBDBOpen;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton TBHelp;
        private System.Windows.Forms.ToolStripButton TBNew;
        private System.Windows.Forms.ToolStripButton TBOpen;
        private System.Windows.Forms.ToolStripButton TBSave;
        private System.Windows.Forms.ToolStripButton TBCalc;
        private System.Windows.Forms.ToolStripButton TBToExcel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton TBAddElem;
        private System.Windows.Forms.ToolStripMenuItem MMProjectSettings;
        private System.Windows.Forms.ToolStripButton TBProjectSettings;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem MMSpecHTML;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ListBox ctrlLastProjects;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button ButPanProjectSettings;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button ButPanProjectHolders;
        private System.Windows.Forms.Button ButPanProjectWeight;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton buttonPanNew;
        private System.Windows.Forms.ToolStripButton buttonPanOpen;
        private System.Windows.Forms.ToolStripButton buttonPanSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton buttonPanProperty;
        private System.Windows.Forms.ToolStripButton buttonPanToExcel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton buttonPanCalc;
        private System.Windows.Forms.ToolStripButton buttonPanBase;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private PathsEditor pathsEditor1;
        private System.Windows.Forms.TabControl tabControls;
        private System.Windows.Forms.TabPage tabPageSpecByPaths;
        private ViewReportHTML SpecProjectByPaths;
        private System.Windows.Forms.TabPage tabPageSpec;
        private ViewReportHTML SpecProject;
        private System.Windows.Forms.ToolStripButton buttonPanHelp;
        private System.Windows.Forms.ToolStripButton buttonPanPropertyProject;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.WebBrowser webBrowserNews;
    }
}
