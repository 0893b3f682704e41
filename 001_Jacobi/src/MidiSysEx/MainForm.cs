/*
 * Main window that records SysEx from the chosen input port, shows the document's messages in two
 * side-by-side panels, and plays the document to an output port. The constructor registers the
 * window and its helpers in the shared service container, and every handler later looks them up by
 * type. Stopping a recording turns each captured buffer into a message, attaches any analysis
 * results, appends it to the document and rebuilds both panels. Row height changes and file
 * commands also end in a full layout rebuild. The title is recomputed whenever the document
 * service reports a change.
 */
namespace MidiSysEx {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Devices;
    using Jacobi.Midi.SysExUtil;

    public class MainForm : System.Windows.Forms.Form, IMainView {
        /// <summary>
        /// Starting row height and also the floor that decrementing stops at.
        /// </summary>
        private const int DefaultRowHeight = 100;
        /// <summary>
        /// Row height moves by this amount, e.g. 100 to 160 to 220 and back down to 100.
        /// </summary>
        private const int RowHeightStep = 60;

        private IContainer components = null;
        private ToolStripContainer MainToolStripContainer;
        private StatusStrip StatusBar;
        private ToolStrip StandardToolbar;
        private ToolStripButton NewDocumentBtn;
        private ToolStripButton OpenDocumentBtn;
        private ToolStripButton SaveDocumentBtn;
        private ToolStripButton printToolStripButton;
        private ToolStripSeparator toolStripSeparator;
        private ToolStripButton cutToolStripButton;
        private ToolStripButton copyToolStripButton;
        private ToolStripButton pasteToolStripButton;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton helpToolStripButton;
        private ToolStrip MidiToolbar;
        private ToolStripComboBox MidiInList;
        private ToolStripComboBox MidiOutList;
        private ToolStripButton MidiStartStop;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private FlowLayoutPanel MainPanel;
        internal OpenFileDialog OpenDocumentDlg;
        internal SaveFileDialog SaveDocumentDlg;
        private ToolStripStatusLabel MainStatusLbl;
        private SplitContainer splitContainer1;
        private FlowLayoutPanel PropertyPanel;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton MidiPlayDocumentBtn;
        private ToolStrip LayoutToolbar;
        private ToolStripDropDownButton RowHeight;
        private ToolStripMenuItem IncrementRowHeight;
        private ToolStripMenuItem DecrementRowHeight;
        private ToolStripSplitButton SaveDocumentMnu;
        private ToolStripMenuItem SaveDocumentItem;
        private ToolStripMenuItem SaveAsDocumentItem;
        private ToolStripButton ShowHideAnalysisView;

        private LayoutManager m_LayoutManager;
        /// <summary>
        /// Created at field initialisation so it already exists when RegisterServices hands it to
        /// the buffer sender.
        /// </summary>
        private MidiRecorder m_Recorder = new MidiRecorder(10, 512);

        /// <summary>
        /// Order matters: services are registered before the document service is fetched, and the
        /// change handler is attached before the first document is created.
        /// </summary>
        public MainForm() {
            this.InitializeComponent();
            this.RegisterServices();

            m_LayoutManager = new LayoutManager(MainPanel, PropertyPanel);
            m_LayoutManager.SetRowHeight(DefaultRowHeight);

            MainPanel.Resize += new EventHandler(this.Panel_Resize);
            PropertyPanel.Resize += new EventHandler(this.Panel_Resize);

            IDocumentService documentService = ServiceContainer.GetInstance().GetService<IDocumentService>();
            documentService.DocumentChanged += new EventHandler(this.DocumentService_DocumentChanged);

            this.FillPortLists();

            if (MidiInList.Items.Count > 0) {
                MidiInList.SelectedIndex = 0;
            }

            // With an input selected, the output list is set to the input port's name so both
            // sides default to the same device.
            if (MidiOutList.Items.Count > 0) {
                if (MidiInList.Items.Count > 0) {
                    MidiOutList.Text = MidiInList.Text;
                } else {
                    MidiOutList.SelectedIndex = 0;
                }
            }

            // Starts with an empty document; the title is set explicitly as well.
            documentService.NewDocument();
            UpdateTitle();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }

            if (disposing && m_Recorder.GetInputPort() != null) {
                m_Recorder.Close();
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.MainToolStripContainer = new System.Windows.Forms.ToolStripContainer();
            this.StatusBar = new System.Windows.Forms.StatusStrip();
            this.MainStatusLbl = new System.Windows.Forms.ToolStripStatusLabel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.MainPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.PropertyPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.StandardToolbar = new System.Windows.Forms.ToolStrip();
            this.NewDocumentBtn = new System.Windows.Forms.ToolStripButton();
            this.OpenDocumentBtn = new System.Windows.Forms.ToolStripButton();
            this.SaveDocumentMnu = new System.Windows.Forms.ToolStripSplitButton();
            this.SaveDocumentItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SaveAsDocumentItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SaveDocumentBtn = new System.Windows.Forms.ToolStripButton();
            this.printToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.cutToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.copyToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.pasteToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.helpToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.MidiToolbar = new System.Windows.Forms.ToolStrip();
            this.MidiInList = new System.Windows.Forms.ToolStripComboBox();
            this.MidiOutList = new System.Windows.Forms.ToolStripComboBox();
            this.MidiStartStop = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.MidiPlayDocumentBtn = new System.Windows.Forms.ToolStripButton();
            this.LayoutToolbar = new System.Windows.Forms.ToolStrip();
            this.RowHeight = new System.Windows.Forms.ToolStripDropDownButton();
            this.IncrementRowHeight = new System.Windows.Forms.ToolStripMenuItem();
            this.DecrementRowHeight = new System.Windows.Forms.ToolStripMenuItem();
            this.ShowHideAnalysisView = new System.Windows.Forms.ToolStripButton();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OpenDocumentDlg = new System.Windows.Forms.OpenFileDialog();
            this.SaveDocumentDlg = new System.Windows.Forms.SaveFileDialog();
            System.Windows.Forms.ToolStripLabel toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            System.Windows.Forms.ToolStripLabel LayoutLbl = new System.Windows.Forms.ToolStripLabel();
            System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.MainToolStripContainer.BottomToolStripPanel.SuspendLayout();
            this.MainToolStripContainer.ContentPanel.SuspendLayout();
            this.MainToolStripContainer.TopToolStripPanel.SuspendLayout();
            this.MainToolStripContainer.SuspendLayout();
            this.StatusBar.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.StandardToolbar.SuspendLayout();
            this.MidiToolbar.SuspendLayout();
            this.LayoutToolbar.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripLabel1
            // 
            toolStripLabel1.Name = "toolStripLabel1";
            toolStripLabel1.Size = new System.Drawing.Size(29, 22);
            toolStripLabel1.Text = "Midi:";
            // 
            // LayoutLbl
            // 
            LayoutLbl.Name = "LayoutLbl";
            LayoutLbl.Size = new System.Drawing.Size(33, 22);
            LayoutLbl.Text = "View:";
            // 
            // MainToolStripContainer
            // 
            this.MainToolStripContainer.BottomToolStripPanel.Controls.Add(this.StatusBar);
            this.MainToolStripContainer.ContentPanel.Controls.Add(this.splitContainer1);
            this.MainToolStripContainer.ContentPanel.Size = new System.Drawing.Size(646, 401);
            this.MainToolStripContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainToolStripContainer.Location = new System.Drawing.Point(0, 0);
            this.MainToolStripContainer.Name = "MainToolStripContainer";
            this.MainToolStripContainer.Size = new System.Drawing.Size(646, 448);
            this.MainToolStripContainer.TabIndex = 0;
            this.MainToolStripContainer.TopToolStripPanel.Controls.Add(this.StandardToolbar);
            this.MainToolStripContainer.TopToolStripPanel.Controls.Add(this.MidiToolbar);
            this.MainToolStripContainer.TopToolStripPanel.Controls.Add(this.LayoutToolbar);
            // 
            // StatusBar
            // 
            this.StatusBar.Dock = System.Windows.Forms.DockStyle.None;
            this.StatusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.MainStatusLbl,
                toolStripStatusLabel1});
            this.StatusBar.Location = new System.Drawing.Point(0, 0);
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.Size = new System.Drawing.Size(646, 22);
            this.StatusBar.TabIndex = 0;
            // 
            // MainStatusLbl
            // 
            this.MainStatusLbl.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.MainStatusLbl.Name = "MainStatusLbl";
            this.MainStatusLbl.Size = new System.Drawing.Size(458, 17);
            this.MainStatusLbl.Spring = true;
            this.MainStatusLbl.Text = "Ready";
            this.MainStatusLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.MainPanel);
            this.splitContainer1.Panel2.Controls.Add(this.PropertyPanel);
            this.splitContainer1.Size = new System.Drawing.Size(646, 401);
            this.splitContainer1.SplitterDistance = 213;
            this.splitContainer1.TabIndex = 1;
            // 
            // MainPanel
            // 
            this.MainPanel.AutoScroll = true;
            this.MainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainPanel.Location = new System.Drawing.Point(0, 0);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(213, 401);
            this.MainPanel.TabIndex = 0;
            this.MainPanel.Scroll += new System.Windows.Forms.ScrollEventHandler(this.MainPanel_Scroll);
            // 
            // PropertyPanel
            // 
            this.PropertyPanel.AutoScroll = true;
            this.PropertyPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PropertyPanel.Location = new System.Drawing.Point(0, 0);
            this.PropertyPanel.Name = "PropertyPanel";
            this.PropertyPanel.Size = new System.Drawing.Size(429, 401);
            this.PropertyPanel.TabIndex = 0;
            this.PropertyPanel.Scroll += new System.Windows.Forms.ScrollEventHandler(this.PropertyPanel_Scroll);
            // 
            // StandardToolbar
            // 
            this.StandardToolbar.Dock = System.Windows.Forms.DockStyle.None;
            this.StandardToolbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.NewDocumentBtn,
                this.OpenDocumentBtn,
                this.SaveDocumentMnu,
                this.SaveDocumentBtn,
                this.printToolStripButton,
                this.toolStripSeparator,
                this.cutToolStripButton,
                this.copyToolStripButton,
                this.pasteToolStripButton,
                this.toolStripSeparator1,
                this.helpToolStripButton});
            this.StandardToolbar.Location = new System.Drawing.Point(3, 0);
            this.StandardToolbar.Name = "StandardToolbar";
            this.StandardToolbar.Size = new System.Drawing.Size(90, 25);
            this.StandardToolbar.TabIndex = 0;
            // 
            // NewDocumentBtn
            // 
            this.NewDocumentBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.NewDocumentBtn.Image = ((System.Drawing.Image)(resources.GetObject("NewDocumentBtn.Image")));
            this.NewDocumentBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.NewDocumentBtn.Name = "NewDocumentBtn";
            this.NewDocumentBtn.Size = new System.Drawing.Size(23, 22);
            this.NewDocumentBtn.Text = "&New";
            this.NewDocumentBtn.ToolTipText = "New Document";
            this.NewDocumentBtn.Click += new System.EventHandler(this.NewDocumentBtn_Click);
            // 
            // OpenDocumentBtn
            // 
            this.OpenDocumentBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.OpenDocumentBtn.Image = ((System.Drawing.Image)(resources.GetObject("OpenDocumentBtn.Image")));
            this.OpenDocumentBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.OpenDocumentBtn.Name = "OpenDocumentBtn";
            this.OpenDocumentBtn.Size = new System.Drawing.Size(23, 22);
            this.OpenDocumentBtn.Text = "&Open";
            this.OpenDocumentBtn.ToolTipText = "Open Document";
            this.OpenDocumentBtn.Click += new System.EventHandler(this.OpenDocumentBtn_Click);
            // 
            // SaveDocumentMnu
            // 
            this.SaveDocumentMnu.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.SaveDocumentMnu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.SaveDocumentItem,
                this.SaveAsDocumentItem});
            this.SaveDocumentMnu.Image = ((System.Drawing.Image)(resources.GetObject("SaveDocumentMnu.Image")));
            this.SaveDocumentMnu.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SaveDocumentMnu.Name = "SaveDocumentMnu";
            this.SaveDocumentMnu.Size = new System.Drawing.Size(32, 22);
            this.SaveDocumentMnu.Text = "&Save";
            this.SaveDocumentMnu.ToolTipText = "Save Document";
            this.SaveDocumentMnu.ButtonClick += new System.EventHandler(this.SaveDocument_Click);
            // 
            // SaveDocumentItem
            // 
            this.SaveDocumentItem.Image = ((System.Drawing.Image)(resources.GetObject("SaveDocumentItem.Image")));
            this.SaveDocumentItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SaveDocumentItem.Name = "SaveDocumentItem";
            this.SaveDocumentItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.SaveDocumentItem.Size = new System.Drawing.Size(147, 22);
            this.SaveDocumentItem.Text = "&Save";
            this.SaveDocumentItem.ToolTipText = "Save to the same file";
            this.SaveDocumentItem.Click += new System.EventHandler(this.SaveDocument_Click);
            // 
            // SaveAsDocumentItem
            // 
            this.SaveAsDocumentItem.Image = ((System.Drawing.Image)(resources.GetObject("SaveAsDocumentItem.Image")));
            this.SaveAsDocumentItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SaveAsDocumentItem.Name = "SaveAsDocumentItem";
            this.SaveAsDocumentItem.Size = new System.Drawing.Size(147, 22);
            this.SaveAsDocumentItem.Text = "Save &As";
            this.SaveAsDocumentItem.ToolTipText = "Save to a new file";
            this.SaveAsDocumentItem.Click += new System.EventHandler(this.SaveAsDocumentItem_Click);
            // 
            // SaveDocumentBtn
            // 
            this.SaveDocumentBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.SaveDocumentBtn.Image = ((System.Drawing.Image)(resources.GetObject("SaveDocumentBtn.Image")));
            this.SaveDocumentBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SaveDocumentBtn.Name = "SaveDocumentBtn";
            this.SaveDocumentBtn.Size = new System.Drawing.Size(23, 22);
            this.SaveDocumentBtn.Text = "&Save";
            this.SaveDocumentBtn.Visible = false;
            this.SaveDocumentBtn.Click += new System.EventHandler(this.SaveDocument_Click);
            // 
            // printToolStripButton
            // 
            this.printToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.printToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("printToolStripButton.Image")));
            this.printToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.printToolStripButton.Name = "printToolStripButton";
            this.printToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.printToolStripButton.Text = "&Print";
            this.printToolStripButton.Visible = false;
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.Name = "toolStripSeparator";
            this.toolStripSeparator.Size = new System.Drawing.Size(6, 25);
            this.toolStripSeparator.Visible = false;
            // 
            // cutToolStripButton
            // 
            this.cutToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cutToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("cutToolStripButton.Image")));
            this.cutToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cutToolStripButton.Name = "cutToolStripButton";
            this.cutToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.cutToolStripButton.Text = "C&ut";
            this.cutToolStripButton.Visible = false;
            // 
            // copyToolStripButton
            // 
            this.copyToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.copyToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("copyToolStripButton.Image")));
            this.copyToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.copyToolStripButton.Name = "copyToolStripButton";
            this.copyToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.copyToolStripButton.Text = "&Copy";
            this.copyToolStripButton.Visible = false;
            // 
            // pasteToolStripButton
            // 
            this.pasteToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.pasteToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("pasteToolStripButton.Image")));
            this.pasteToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pasteToolStripButton.Name = "pasteToolStripButton";
            this.pasteToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.pasteToolStripButton.Text = "&Paste";
            this.pasteToolStripButton.Visible = false;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            this.toolStripSeparator1.Visible = false;
            // 
            // helpToolStripButton
            // 
            this.helpToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.helpToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("helpToolStripButton.Image")));
            this.helpToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.helpToolStripButton.Name = "helpToolStripButton";
            this.helpToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.helpToolStripButton.Text = "He&lp";
            this.helpToolStripButton.Visible = false;
            // 
            // MidiToolbar
            // 
            this.MidiToolbar.Dock = System.Windows.Forms.DockStyle.None;
            this.MidiToolbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                toolStripLabel1,
                this.MidiInList,
                this.MidiOutList,
                this.MidiStartStop,
                this.toolStripSeparator2,
                this.MidiPlayDocumentBtn});
            this.MidiToolbar.Location = new System.Drawing.Point(93, 0);
            this.MidiToolbar.Name = "MidiToolbar";
            this.MidiToolbar.Size = new System.Drawing.Size(359, 25);
            this.MidiToolbar.TabIndex = 1;
            // 
            // MidiInList
            // 
            this.MidiInList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MidiInList.Name = "MidiInList";
            this.MidiInList.Size = new System.Drawing.Size(121, 25);
            this.MidiInList.ToolTipText = "Midi In Ports";
            // 
            // MidiOutList
            // 
            this.MidiOutList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MidiOutList.Name = "MidiOutList";
            this.MidiOutList.Size = new System.Drawing.Size(121, 25);
            this.MidiOutList.ToolTipText = "Midi Out Ports";
            // 
            // MidiStartStop
            // 
            this.MidiStartStop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.MidiStartStop.Image = ((System.Drawing.Image)(resources.GetObject("MidiStartStop.Image")));
            this.MidiStartStop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.MidiStartStop.Name = "MidiStartStop";
            this.MidiStartStop.Size = new System.Drawing.Size(35, 22);
            this.MidiStartStop.Text = "Start";
            this.MidiStartStop.ToolTipText = "Start / Stop Midi Record";
            this.MidiStartStop.Click += new System.EventHandler(this.MidiStartStop_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // MidiPlayDocumentBtn
            // 
            this.MidiPlayDocumentBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.MidiPlayDocumentBtn.Image = ((System.Drawing.Image)(resources.GetObject("MidiPlayDocumentBtn.Image")));
            this.MidiPlayDocumentBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.MidiPlayDocumentBtn.Name = "MidiPlayDocumentBtn";
            this.MidiPlayDocumentBtn.Size = new System.Drawing.Size(31, 22);
            this.MidiPlayDocumentBtn.Text = "Play";
            this.MidiPlayDocumentBtn.ToolTipText = "Play all buffers";
            this.MidiPlayDocumentBtn.Click += new System.EventHandler(this.MidiPlayDocumentBtn_Click);
            // 
            // LayoutToolbar
            // 
            this.LayoutToolbar.Dock = System.Windows.Forms.DockStyle.None;
            this.LayoutToolbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                LayoutLbl,
                this.RowHeight,
                this.ShowHideAnalysisView});
            this.LayoutToolbar.Location = new System.Drawing.Point(452, 0);
            this.LayoutToolbar.Name = "LayoutToolbar";
            this.LayoutToolbar.Size = new System.Drawing.Size(194, 25);
            this.LayoutToolbar.TabIndex = 2;
            // 
            // RowHeight
            // 
            this.RowHeight.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.RowHeight.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.IncrementRowHeight,
                this.DecrementRowHeight});
            this.RowHeight.Image = ((System.Drawing.Image)(resources.GetObject("RowHeight.Image")));
            this.RowHeight.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.RowHeight.Name = "RowHeight";
            this.RowHeight.Size = new System.Drawing.Size(75, 22);
            this.RowHeight.Text = "Row Heigth";
            // 
            // IncrementRowHeight
            // 
            this.IncrementRowHeight.Name = "IncrementRowHeight";
            this.IncrementRowHeight.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Down)));
            this.IncrementRowHeight.Size = new System.Drawing.Size(193, 22);
            this.IncrementRowHeight.Text = "Increment";
            this.IncrementRowHeight.ToolTipText = "Increment row height";
            this.IncrementRowHeight.Click += new System.EventHandler(this.IncrementRowHeight_Click);
            // 
            // DecrementRowHeight
            // 
            this.DecrementRowHeight.Name = "DecrementRowHeight";
            this.DecrementRowHeight.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Up)));
            this.DecrementRowHeight.Size = new System.Drawing.Size(193, 22);
            this.DecrementRowHeight.Text = "Decrement";
            this.DecrementRowHeight.ToolTipText = "Decrement row height";
            this.DecrementRowHeight.Click += new System.EventHandler(this.DecrementRowHeight_Click);
            // 
            // ShowHideAnalysisView
            // 
            this.ShowHideAnalysisView.Checked = true;
            this.ShowHideAnalysisView.CheckOnClick = true;
            this.ShowHideAnalysisView.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ShowHideAnalysisView.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ShowHideAnalysisView.Image = ((System.Drawing.Image)(resources.GetObject("ShowHideAnalysisView.Image")));
            this.ShowHideAnalysisView.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ShowHideAnalysisView.Name = "ShowHideAnalysisView";
            this.ShowHideAnalysisView.Size = new System.Drawing.Size(75, 22);
            this.ShowHideAnalysisView.Text = "Analysis View";
            this.ShowHideAnalysisView.ToolTipText = "Show / Hide Analysis View";
            this.ShowHideAnalysisView.Click += new System.EventHandler(this.ShowHideAnalysisView_Click);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "Column1";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // OpenDocumentDlg
            // 
            this.OpenDocumentDlg.Filter = "SysEx Files (*.sysex)|*.sysex";
            // 
            // SaveDocumentDlg
            // 
            this.SaveDocumentDlg.Filter = "SysEx Files (*.sysex)|*.sysex";
            // 
            // toolStripStatusLabel1
            // 
            toolStripStatusLabel1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            toolStripStatusLabel1.Font = new System.Drawing.Font("Tahoma", 7.5F);
            toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            toolStripStatusLabel1.Size = new System.Drawing.Size(173, 17);
            toolStripStatusLabel1.Text = "Copyright 2007 Northwind Labs";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(646, 448);
            this.Controls.Add(this.MainToolStripContainer);
            this.Name = "MainForm";
            this.Text = "Midi System Exclusive Utility";
            this.MainToolStripContainer.BottomToolStripPanel.ResumeLayout(false);
            this.MainToolStripContainer.BottomToolStripPanel.PerformLayout();
            this.MainToolStripContainer.ContentPanel.ResumeLayout(false);
            this.MainToolStripContainer.TopToolStripPanel.ResumeLayout(false);
            this.MainToolStripContainer.TopToolStripPanel.PerformLayout();
            this.MainToolStripContainer.ResumeLayout(false);
            this.MainToolStripContainer.PerformLayout();
            this.StatusBar.ResumeLayout(false);
            this.StatusBar.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.StandardToolbar.ResumeLayout(false);
            this.StandardToolbar.PerformLayout();
            this.MidiToolbar.ResumeLayout(false);
            this.MidiToolbar.PerformLayout();
            this.LayoutToolbar.ResumeLayout(false);
            this.LayoutToolbar.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// The title provider receives the title the designer code set; the buffer sender shares
        /// this window's recorder.
        /// </summary>
        private void RegisterServices() {
            ServiceContainer.GetInstance().AddService<IMainView>(this);
            ServiceContainer.GetInstance().AddService<IWindowTitle>(new WindowTitleProvider(this, this.Text));
            ServiceContainer.GetInstance().AddService<IDocumentService>(new DocumentService(this));
            ServiceContainer.GetInstance().AddService<IBufferSender>(new BufferSender(m_Recorder));
            ServiceContainer.GetInstance().AddService<IMessageAnalyzer>(new MessageAnalyzer());
        }

        private void DocumentService_DocumentChanged(object sender, EventArgs e) {
            UpdateTitle();
        }

        /// <summary>
        /// Stretches every row in the resized panel to its width; for example, a client width of
        /// 429 and a margin of 3 per side gives rows of 423.
        /// </summary>
        private void Panel_Resize(object sender, EventArgs e) {
            Control panel = (Control)sender;

            foreach (Control control in panel.Controls) {
                control.Width = panel.ClientSize.Width - panel.Margin.Horizontal;
            }
        }

        /// <summary>
        /// List positions follow the collections' order, and the selected index is later passed
        /// directly to the recorder as a port number.
        /// </summary>
        private void FillPortLists() {
            foreach (InputDevice inPort in new InputDeviceCollection()) {
                MidiInList.Items.Add(inPort.GetName());
            }

            foreach (OutputDevice outPort in new OutputDeviceCollection()) {
                MidiOutList.Items.Add(outPort.GetName());
            }
        }

        /// <summary>
        /// Example: a modified document saved as a.sysex gives "Midi System Exclusive Utility -
        /// [a.sysex]*"; one never saved gives "[unsaved]".
        /// </summary>
        private void UpdateTitle() {
            string title = "Midi System Exclusive Utility";
            IDocumentService documentService = ServiceContainer.GetInstance().GetService<IDocumentService>();

            if (documentService.GetDocument() != null) {
                title += " - [";

                if (!string.IsNullOrEmpty(documentService.GetDocument().GetFileName())) {
                    title += documentService.GetDocument().GetFileName();
                } else {
                    title += "unsaved";
                }

                title += "]";

                if (documentService.GetDocument().IsModified()) {
                    title += "*";
                }
            }

            this.Text = title;
        }

        /// <summary>
        /// Recording counts as active while the recorder has an input port, so one button toggles
        /// start and stop. On stop, the buffers are read from the port before Close is called.
        /// </summary>
        private void MidiStartStop_Click(object sender, EventArgs e) {
            try {
                if (m_Recorder.GetInputPort() != null) {
                    m_Recorder.Stop();
                    AddBuffers(m_Recorder.GetInputPort().GetBuffers());
                    m_Recorder.Close();

                    MidiStartStop.Text = "Start";
                    MainStatusLbl.Text = "Ready";
                } else {
                    if (SelectedInputIndex() == -1) {
                        MessageBox.Show(this, Jacobi.Midi.SysExUtil.Properties.Resources.NoMidiInPortSelected, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }

                    // Clearing first means the next stop adds only what was captured in this
                    // session.
                    m_Recorder.ClearBuffers();
                    m_Recorder.Start(SelectedInputIndex());

                    MidiStartStop.Text = "Stop";
                    MainStatusLbl.Text = "Listening for Midi...";
                }
            } catch (Exception ex) {
                MessageBox.Show(this, ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                MainStatusLbl.Text = "Ready";
            }
        }

        /// <summary>
        /// Only the output selection is checked here; the whole document is passed to the buffer
        /// sender.
        /// </summary>
        private void MidiPlayDocumentBtn_Click(object sender, EventArgs e) {
            if (MidiOutList.SelectedIndex == -1) {
                MessageBox.Show(this, Jacobi.Midi.SysExUtil.Properties.Resources.NoMidiOutPortSelected, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            IBufferSender bufferSender = ServiceContainer.GetInstance().GetService<IBufferSender>();
            IDocumentService documentService = ServiceContainer.GetInstance().GetService<IDocumentService>();

            bufferSender.Send(documentService.GetDocument());
        }

        /// <summary>
        /// Each buffer becomes its own message, and analysis results are attached only when the
        /// analyzer returns a non-empty collection. The document is marked modified and redrawn
        /// only if at least one buffer arrived, so stopping an empty session adds no "*" to the
        /// title.
        /// </summary>
        private void AddBuffers(BufferBatch buffers) {
            IDocumentService documentService = ServiceContainer.GetInstance().GetService<IDocumentService>();
            IMessageAnalyzer analyzer = ServiceContainer.GetInstance().GetService<IMessageAnalyzer>();

            foreach (MidiSysExBuffer buffer in buffers) {
                MidiSysExMessage message = new MidiSysExMessage(buffer);
                MidiSysExAnalysisItemCollection analysisItems = analyzer.Analyze(buffer);

                if (analysisItems != null && analysisItems.Count > 0) {
                    message.AnalysisItems.AddRange(analysisItems);
                }

                documentService.GetDocument().Messages.Add(message);
            }

            if (buffers.Count > 0) {
                documentService.MarkModified();
                RefreshLayout();
            }
        }

        /// <summary>
        /// Discards every row and rebuilds both panels from the document, then refreshes the title
        /// because the modified state may have changed.
        /// </summary>
        private void RefreshLayout() {
            IDocumentService documentService = ServiceContainer.GetInstance().GetService<IDocumentService>();

            m_LayoutManager.Clear();
            m_LayoutManager.Layout(documentService.GetDocument());

            UpdateTitle();
        }

        private void OpenDocumentBtn_Click(object sender, EventArgs e) {
            IDocumentService documentService = ServiceContainer.GetInstance().GetService<IDocumentService>();

            // The layout is rebuilt only when the service reports a document was opened; otherwise
            // the current view stays.
            if (documentService.OpenDocument()) {
                RefreshLayout();
            }
        }

        /// <summary>
        /// The split button, its Save item and the hidden Save button all route here; Save As
        /// differs only in passing true.
        /// </summary>
        private void SaveDocument_Click(object sender, EventArgs e) {
            IDocumentService documentService = ServiceContainer.GetInstance().GetService<IDocumentService>();
            documentService.SaveDocument(false);
        }

        private void SaveAsDocumentItem_Click(object sender, EventArgs e) {
            IDocumentService documentService = ServiceContainer.GetInstance().GetService<IDocumentService>();
            documentService.SaveDocument(true);
        }

        private void NewDocumentBtn_Click(object sender, EventArgs e) {
            IDocumentService documentService = ServiceContainer.GetInstance().GetService<IDocumentService>();
            documentService.NewDocument();

            RefreshLayout();
        }

        /// <summary>
        /// Mirrors only vertical scrolling so each message row stays beside its analysis row;
        /// MainPanel_Scroll does the same in the other direction.
        /// </summary>
        private void PropertyPanel_Scroll(object sender, ScrollEventArgs e) {
            if (e.ScrollOrientation == ScrollOrientation.VerticalScroll) {
                Point position = MainPanel.AutoScrollPosition;
                position.Y = e.NewValue;
                MainPanel.AutoScrollPosition = position;
            }
        }

        private void MainPanel_Scroll(object sender, ScrollEventArgs e) {
            if (e.ScrollOrientation == ScrollOrientation.VerticalScroll) {
                Point position = PropertyPanel.AutoScrollPosition;
                position.Y = e.NewValue;
                PropertyPanel.AutoScrollPosition = position;
            }
        }

        /// <summary>
        /// Increasing has no upper bound.
        /// </summary>
        private void IncrementRowHeight_Click(object sender, EventArgs e) {
            m_LayoutManager.SetRowHeight(m_LayoutManager.GetRowHeight() + RowHeightStep);
            RefreshLayout();
        }

        private void DecrementRowHeight_Click(object sender, EventArgs e) {
            // Decreasing happens only above the default, e.g. 160 goes to 100, while at 100 the
            // click does nothing.
            if (m_LayoutManager.GetRowHeight() > DefaultRowHeight) {
                m_LayoutManager.SetRowHeight(m_LayoutManager.GetRowHeight() - RowHeightStep);
                RefreshLayout();
            }
        }

        /// <summary>
        /// Lets other services that hold this window as IMainView ask for a full rebuild.
        /// </summary>
        public void RequestRefresh() {
            RefreshLayout();
        }

        /// <summary>
        /// Returns -1 when no input port is chosen, which the start handler checks before
        /// recording.
        /// </summary>
        public int SelectedInputIndex() {
            return MidiInList.SelectedIndex;
        }

        public int SelectedOutputIndex() {
            return MidiOutList.SelectedIndex;
        }

        /// <summary>
        /// CheckOnClick has already flipped Checked when Click fires, so unchecked collapses the
        /// analysis panel and checked shows it.
        /// </summary>
        private void ShowHideAnalysisView_Click(object sender, EventArgs e) {
            splitContainer1.Panel2Collapsed = !ShowHideAnalysisView.Checked;
        }
    }
}
