namespace ContractorsControl
{
    partial class FormMain
    {
        /// <summary>
        /// Необходимая переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Обязательный метод для поддержки конструктора - не изменяйте
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.labelRepair = new System.Windows.Forms.Label();
            this.comboBoxRepair = new System.Windows.Forms.ComboBox();
            this.buttonReport = new System.Windows.Forms.Button();
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonOpen = new System.Windows.Forms.Button();
            this.buttonCreate = new System.Windows.Forms.Button();
            this.groupBoxNote = new System.Windows.Forms.GroupBox();
            this.textBoxNote = new System.Windows.Forms.TextBox();
            this.groupBoxArrangement = new System.Windows.Forms.GroupBox();
            this.label_6_1 = new System.Windows.Forms.Label();
            this.label_5_1 = new System.Windows.Forms.Label();
            this.label_4_1 = new System.Windows.Forms.Label();
            this.label_3_1 = new System.Windows.Forms.Label();
            this.label_2_1 = new System.Windows.Forms.Label();
            this.label_1_1 = new System.Windows.Forms.Label();
            this.label_6_2 = new System.Windows.Forms.Label();
            this.label_5_2 = new System.Windows.Forms.Label();
            this.label_4_2 = new System.Windows.Forms.Label();
            this.label_3_2 = new System.Windows.Forms.Label();
            this.label_2_2 = new System.Windows.Forms.Label();
            this.label_1_2 = new System.Windows.Forms.Label();
            this.label_6_3 = new System.Windows.Forms.Label();
            this.label_5_3 = new System.Windows.Forms.Label();
            this.label_4_3 = new System.Windows.Forms.Label();
            this.label_3_3 = new System.Windows.Forms.Label();
            this.label_2_3 = new System.Windows.Forms.Label();
            this.label_1_3 = new System.Windows.Forms.Label();
            this.label_6_4 = new System.Windows.Forms.Label();
            this.label_5_4 = new System.Windows.Forms.Label();
            this.label_4_4 = new System.Windows.Forms.Label();
            this.label_3_4 = new System.Windows.Forms.Label();
            this.label_2_4 = new System.Windows.Forms.Label();
            this.label_1_4 = new System.Windows.Forms.Label();
            this.label_6_5 = new System.Windows.Forms.Label();
            this.label_5_5 = new System.Windows.Forms.Label();
            this.label_4_5 = new System.Windows.Forms.Label();
            this.label_3_5 = new System.Windows.Forms.Label();
            this.label_2_5 = new System.Windows.Forms.Label();
            this.label_1_5 = new System.Windows.Forms.Label();
            this.label_6_6 = new System.Windows.Forms.Label();
            this.label_5_6 = new System.Windows.Forms.Label();
            this.label_4_6 = new System.Windows.Forms.Label();
            this.label_3_6 = new System.Windows.Forms.Label();
            this.label_2_6 = new System.Windows.Forms.Label();
            this.label_1_6 = new System.Windows.Forms.Label();
            this.label_6_7 = new System.Windows.Forms.Label();
            this.label_5_7 = new System.Windows.Forms.Label();
            this.label_4_7 = new System.Windows.Forms.Label();
            this.label_3_7 = new System.Windows.Forms.Label();
            this.label_2_7 = new System.Windows.Forms.Label();
            this.label_1_7 = new System.Windows.Forms.Label();
            this.labelMonday = new System.Windows.Forms.Label();
            this.textBox_1_1 = new System.Windows.Forms.TextBox();
            this.textBox_2_1 = new System.Windows.Forms.TextBox();
            this.textBox_3_1 = new System.Windows.Forms.TextBox();
            this.textBox_4_1 = new System.Windows.Forms.TextBox();
            this.textBox_5_1 = new System.Windows.Forms.TextBox();
            this.textBox_6_1 = new System.Windows.Forms.TextBox();
            this.labelTuesday = new System.Windows.Forms.Label();
            this.textBox_1_2 = new System.Windows.Forms.TextBox();
            this.textBox_2_2 = new System.Windows.Forms.TextBox();
            this.textBox_3_2 = new System.Windows.Forms.TextBox();
            this.textBox_4_2 = new System.Windows.Forms.TextBox();
            this.textBox_5_2 = new System.Windows.Forms.TextBox();
            this.textBox_6_2 = new System.Windows.Forms.TextBox();
            this.labelWednesday = new System.Windows.Forms.Label();
            this.textBox_1_3 = new System.Windows.Forms.TextBox();
            this.textBox_2_3 = new System.Windows.Forms.TextBox();
            this.textBox_3_3 = new System.Windows.Forms.TextBox();
            this.textBox_4_3 = new System.Windows.Forms.TextBox();
            this.textBox_5_3 = new System.Windows.Forms.TextBox();
            this.textBox_6_3 = new System.Windows.Forms.TextBox();
            this.labelThursday = new System.Windows.Forms.Label();
            this.textBox_1_4 = new System.Windows.Forms.TextBox();
            this.textBox_2_4 = new System.Windows.Forms.TextBox();
            this.textBox_3_4 = new System.Windows.Forms.TextBox();
            this.textBox_4_4 = new System.Windows.Forms.TextBox();
            this.textBox_5_4 = new System.Windows.Forms.TextBox();
            this.textBox_6_4 = new System.Windows.Forms.TextBox();
            this.labelFriday = new System.Windows.Forms.Label();
            this.textBox_1_5 = new System.Windows.Forms.TextBox();
            this.textBox_2_5 = new System.Windows.Forms.TextBox();
            this.textBox_3_5 = new System.Windows.Forms.TextBox();
            this.textBox_4_5 = new System.Windows.Forms.TextBox();
            this.textBox_5_5 = new System.Windows.Forms.TextBox();
            this.textBox_6_5 = new System.Windows.Forms.TextBox();
            this.labelSaturday = new System.Windows.Forms.Label();
            this.textBox_1_6 = new System.Windows.Forms.TextBox();
            this.textBox_2_6 = new System.Windows.Forms.TextBox();
            this.textBox_3_6 = new System.Windows.Forms.TextBox();
            this.textBox_4_6 = new System.Windows.Forms.TextBox();
            this.textBox_5_6 = new System.Windows.Forms.TextBox();
            this.textBox_6_6 = new System.Windows.Forms.TextBox();
            this.labelSunday = new System.Windows.Forms.Label();
            this.textBox_1_7 = new System.Windows.Forms.TextBox();
            this.textBox_2_7 = new System.Windows.Forms.TextBox();
            this.textBox_3_7 = new System.Windows.Forms.TextBox();
            this.textBox_4_7 = new System.Windows.Forms.TextBox();
            this.textBox_5_7 = new System.Windows.Forms.TextBox();
            this.textBox_6_7 = new System.Windows.Forms.TextBox();
            this.openFileDialogMain = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialogMain = new System.Windows.Forms.SaveFileDialog();
            this.groupBoxTree = new System.Windows.Forms.GroupBox();
            this.treeViewTree = new System.Windows.Forms.TreeView();
            this.buttonQuit = new System.Windows.Forms.Button();
            this.buttonAbout = new System.Windows.Forms.Button();
            this.contextMenuStripTree = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ToolStripMenuItemAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItemClear = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemCut = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBoxNote.SuspendLayout();
            this.groupBoxArrangement.SuspendLayout();
            this.groupBoxTree.SuspendLayout();
            this.contextMenuStripTree.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelRepair
            // 
            this.labelRepair.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelRepair.AutoSize = true;
            this.labelRepair.Location = new System.Drawing.Point(245, 15);
            this.labelRepair.Name = "labelRepair";
            this.labelRepair.Size = new System.Drawing.Size(72, 13);
            this.labelRepair.TabIndex = 3;
            this.labelRepair.Text = "Вид ремонта";
            // 
            // comboBoxRepair
            // 
            this.comboBoxRepair.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxRepair.FormattingEnabled = true;
            this.comboBoxRepair.Location = new System.Drawing.Point(351, 12);
            this.comboBoxRepair.Name = "comboBoxRepair";
            this.comboBoxRepair.Size = new System.Drawing.Size(429, 21);
            this.comboBoxRepair.TabIndex = 3;
            this.comboBoxRepair.SelectedIndexChanged += new System.EventHandler(this.comboBoxRepair_SelectedIndexChanged);
            // 
            // buttonReport
            // 
            this.buttonReport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonReport.Enabled = false;
            this.buttonReport.Location = new System.Drawing.Point(554, 501);
            this.buttonReport.Name = "buttonReport";
            this.buttonReport.Size = new System.Drawing.Size(75, 23);
            this.buttonReport.TabIndex = 9;
            this.buttonReport.Text = "О&тчет";
            this.buttonReport.UseVisualStyleBackColor = true;
            this.buttonReport.Click += new System.EventHandler(this.buttonReport_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSave.Enabled = false;
            this.buttonSave.Location = new System.Drawing.Point(410, 501);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(75, 23);
            this.buttonSave.TabIndex = 8;
            this.buttonSave.Text = "Со&хранить";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonOpen
            // 
            this.buttonOpen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOpen.Location = new System.Drawing.Point(329, 501);
            this.buttonOpen.Name = "buttonOpen";
            this.buttonOpen.Size = new System.Drawing.Size(75, 23);
            this.buttonOpen.TabIndex = 7;
            this.buttonOpen.Text = "От&крыть";
            this.buttonOpen.UseVisualStyleBackColor = true;
            this.buttonOpen.Click += new System.EventHandler(this.buttonOpen_Click);
            // 
            // buttonCreate
            // 
            this.buttonCreate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCreate.Location = new System.Drawing.Point(248, 501);
            this.buttonCreate.Name = "buttonCreate";
            this.buttonCreate.Size = new System.Drawing.Size(75, 23);
            this.buttonCreate.TabIndex = 6;
            this.buttonCreate.Text = "Со&здать";
            this.buttonCreate.UseVisualStyleBackColor = true;
            this.buttonCreate.Click += new System.EventHandler(this.buttonCreate_Click);
            // 
            // groupBoxNote
            // 
            this.groupBoxNote.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxNote.Controls.Add(this.textBoxNote);
            this.groupBoxNote.Location = new System.Drawing.Point(242, 240);
            this.groupBoxNote.Name = "groupBoxNote";
            this.groupBoxNote.Size = new System.Drawing.Size(538, 255);
            this.groupBoxNote.TabIndex = 5;
            this.groupBoxNote.TabStop = false;
            this.groupBoxNote.Text = "Примечание";
            // 
            // textBoxNote
            // 
            this.textBoxNote.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxNote.Location = new System.Drawing.Point(6, 19);
            this.textBoxNote.Multiline = true;
            this.textBoxNote.Name = "textBoxNote";
            this.textBoxNote.Size = new System.Drawing.Size(526, 230);
            this.textBoxNote.TabIndex = 0;
            this.textBoxNote.TextChanged += new System.EventHandler(this.textBoxNote_TextChanged);
            // 
            // groupBoxArrangement
            // 
            this.groupBoxArrangement.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxArrangement.Controls.Add(this.label_6_1);
            this.groupBoxArrangement.Controls.Add(this.label_5_1);
            this.groupBoxArrangement.Controls.Add(this.label_4_1);
            this.groupBoxArrangement.Controls.Add(this.label_3_1);
            this.groupBoxArrangement.Controls.Add(this.label_2_1);
            this.groupBoxArrangement.Controls.Add(this.label_1_1);
            this.groupBoxArrangement.Controls.Add(this.label_6_2);
            this.groupBoxArrangement.Controls.Add(this.label_5_2);
            this.groupBoxArrangement.Controls.Add(this.label_4_2);
            this.groupBoxArrangement.Controls.Add(this.label_3_2);
            this.groupBoxArrangement.Controls.Add(this.label_2_2);
            this.groupBoxArrangement.Controls.Add(this.label_1_2);
            this.groupBoxArrangement.Controls.Add(this.label_6_3);
            this.groupBoxArrangement.Controls.Add(this.label_5_3);
            this.groupBoxArrangement.Controls.Add(this.label_4_3);
            this.groupBoxArrangement.Controls.Add(this.label_3_3);
            this.groupBoxArrangement.Controls.Add(this.label_2_3);
            this.groupBoxArrangement.Controls.Add(this.label_1_3);
            this.groupBoxArrangement.Controls.Add(this.label_6_4);
            this.groupBoxArrangement.Controls.Add(this.label_5_4);
            this.groupBoxArrangement.Controls.Add(this.label_4_4);
            this.groupBoxArrangement.Controls.Add(this.label_3_4);
            this.groupBoxArrangement.Controls.Add(this.label_2_4);
            this.groupBoxArrangement.Controls.Add(this.label_1_4);
            this.groupBoxArrangement.Controls.Add(this.label_6_5);
            this.groupBoxArrangement.Controls.Add(this.label_5_5);
            this.groupBoxArrangement.Controls.Add(this.label_4_5);
            this.groupBoxArrangement.Controls.Add(this.label_3_5);
            this.groupBoxArrangement.Controls.Add(this.label_2_5);
            this.groupBoxArrangement.Controls.Add(this.label_1_5);
            this.groupBoxArrangement.Controls.Add(this.label_6_6);
            this.groupBoxArrangement.Controls.Add(this.label_5_6);
            this.groupBoxArrangement.Controls.Add(this.label_4_6);
            this.groupBoxArrangement.Controls.Add(this.label_3_6);
            this.groupBoxArrangement.Controls.Add(this.label_2_6);
            this.groupBoxArrangement.Controls.Add(this.label_1_6);
            this.groupBoxArrangement.Controls.Add(this.label_6_7);
            this.groupBoxArrangement.Controls.Add(this.label_5_7);
            this.groupBoxArrangement.Controls.Add(this.label_4_7);
            this.groupBoxArrangement.Controls.Add(this.label_3_7);
            this.groupBoxArrangement.Controls.Add(this.label_2_7);
            this.groupBoxArrangement.Controls.Add(this.label_1_7);
            this.groupBoxArrangement.Controls.Add(this.labelMonday);
            this.groupBoxArrangement.Controls.Add(this.textBox_1_1);
            this.groupBoxArrangement.Controls.Add(this.textBox_2_1);
            this.groupBoxArrangement.Controls.Add(this.textBox_3_1);
            this.groupBoxArrangement.Controls.Add(this.textBox_4_1);
            this.groupBoxArrangement.Controls.Add(this.textBox_5_1);
            this.groupBoxArrangement.Controls.Add(this.textBox_6_1);
            this.groupBoxArrangement.Controls.Add(this.labelTuesday);
            this.groupBoxArrangement.Controls.Add(this.textBox_1_2);
            this.groupBoxArrangement.Controls.Add(this.textBox_2_2);
            this.groupBoxArrangement.Controls.Add(this.textBox_3_2);
            this.groupBoxArrangement.Controls.Add(this.textBox_4_2);
            this.groupBoxArrangement.Controls.Add(this.textBox_5_2);
            this.groupBoxArrangement.Controls.Add(this.textBox_6_2);
            this.groupBoxArrangement.Controls.Add(this.labelWednesday);
            this.groupBoxArrangement.Controls.Add(this.textBox_1_3);
            this.groupBoxArrangement.Controls.Add(this.textBox_2_3);
            this.groupBoxArrangement.Controls.Add(this.textBox_3_3);
            this.groupBoxArrangement.Controls.Add(this.textBox_4_3);
            this.groupBoxArrangement.Controls.Add(this.textBox_5_3);
            this.groupBoxArrangement.Controls.Add(this.textBox_6_3);
            this.groupBoxArrangement.Controls.Add(this.labelThursday);
            this.groupBoxArrangement.Controls.Add(this.textBox_1_4);
            this.groupBoxArrangement.Controls.Add(this.textBox_2_4);
            this.groupBoxArrangement.Controls.Add(this.textBox_3_4);
            this.groupBoxArrangement.Controls.Add(this.textBox_4_4);
            this.groupBoxArrangement.Controls.Add(this.textBox_5_4);
            this.groupBoxArrangement.Controls.Add(this.textBox_6_4);
            this.groupBoxArrangement.Controls.Add(this.labelFriday);
            this.groupBoxArrangement.Controls.Add(this.textBox_1_5);
            this.groupBoxArrangement.Controls.Add(this.textBox_2_5);
            this.groupBoxArrangement.Controls.Add(this.textBox_3_5);
            this.groupBoxArrangement.Controls.Add(this.textBox_4_5);
            this.groupBoxArrangement.Controls.Add(this.textBox_5_5);
            this.groupBoxArrangement.Controls.Add(this.textBox_6_5);
            this.groupBoxArrangement.Controls.Add(this.labelSaturday);
            this.groupBoxArrangement.Controls.Add(this.textBox_1_6);
            this.groupBoxArrangement.Controls.Add(this.textBox_2_6);
            this.groupBoxArrangement.Controls.Add(this.textBox_3_6);
            this.groupBoxArrangement.Controls.Add(this.textBox_4_6);
            this.groupBoxArrangement.Controls.Add(this.textBox_5_6);
            this.groupBoxArrangement.Controls.Add(this.textBox_6_6);
            this.groupBoxArrangement.Controls.Add(this.labelSunday);
            this.groupBoxArrangement.Controls.Add(this.textBox_1_7);
            this.groupBoxArrangement.Controls.Add(this.textBox_2_7);
            this.groupBoxArrangement.Controls.Add(this.textBox_3_7);
            this.groupBoxArrangement.Controls.Add(this.textBox_4_7);
            this.groupBoxArrangement.Controls.Add(this.textBox_5_7);
            this.groupBoxArrangement.Controls.Add(this.textBox_6_7);
            this.groupBoxArrangement.Location = new System.Drawing.Point(242, 39);
            this.groupBoxArrangement.Name = "groupBoxArrangement";
            this.groupBoxArrangement.Size = new System.Drawing.Size(538, 195);
            this.groupBoxArrangement.TabIndex = 4;
            this.groupBoxArrangement.TabStop = false;
            this.groupBoxArrangement.Text = "Расстановка";
            this.groupBoxArrangement.TextChanged += new System.EventHandler(this.textBox_1_2_TextChanged);
            // 
            // label_6_1
            // 
            this.label_6_1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_6_1.AutoSize = true;
            this.label_6_1.Location = new System.Drawing.Point(9, 165);
            this.label_6_1.Name = "label_6_1";
            this.label_6_1.Size = new System.Drawing.Size(19, 13);
            this.label_6_1.TabIndex = 113;
            this.label_6_1.Text = "00";
            // 
            // label_5_1
            // 
            this.label_5_1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_5_1.AutoSize = true;
            this.label_5_1.Location = new System.Drawing.Point(9, 139);
            this.label_5_1.Name = "label_5_1";
            this.label_5_1.Size = new System.Drawing.Size(19, 13);
            this.label_5_1.TabIndex = 112;
            this.label_5_1.Text = "00";
            // 
            // label_4_1
            // 
            this.label_4_1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_4_1.AutoSize = true;
            this.label_4_1.Location = new System.Drawing.Point(9, 113);
            this.label_4_1.Name = "label_4_1";
            this.label_4_1.Size = new System.Drawing.Size(19, 13);
            this.label_4_1.TabIndex = 111;
            this.label_4_1.Text = "00";
            // 
            // label_3_1
            // 
            this.label_3_1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_3_1.AutoSize = true;
            this.label_3_1.Location = new System.Drawing.Point(9, 87);
            this.label_3_1.Name = "label_3_1";
            this.label_3_1.Size = new System.Drawing.Size(19, 13);
            this.label_3_1.TabIndex = 110;
            this.label_3_1.Text = "00";
            // 
            // label_2_1
            // 
            this.label_2_1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_2_1.AutoSize = true;
            this.label_2_1.Location = new System.Drawing.Point(9, 61);
            this.label_2_1.Name = "label_2_1";
            this.label_2_1.Size = new System.Drawing.Size(19, 13);
            this.label_2_1.TabIndex = 109;
            this.label_2_1.Text = "00";
            // 
            // label_1_1
            // 
            this.label_1_1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_1_1.AutoSize = true;
            this.label_1_1.Location = new System.Drawing.Point(9, 35);
            this.label_1_1.Name = "label_1_1";
            this.label_1_1.Size = new System.Drawing.Size(19, 13);
            this.label_1_1.TabIndex = 108;
            this.label_1_1.Text = "00";
            // 
            // label_6_2
            // 
            this.label_6_2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_6_2.AutoSize = true;
            this.label_6_2.Location = new System.Drawing.Point(84, 165);
            this.label_6_2.Name = "label_6_2";
            this.label_6_2.Size = new System.Drawing.Size(19, 13);
            this.label_6_2.TabIndex = 107;
            this.label_6_2.Text = "00";
            // 
            // label_5_2
            // 
            this.label_5_2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_5_2.AutoSize = true;
            this.label_5_2.Location = new System.Drawing.Point(84, 139);
            this.label_5_2.Name = "label_5_2";
            this.label_5_2.Size = new System.Drawing.Size(19, 13);
            this.label_5_2.TabIndex = 106;
            this.label_5_2.Text = "00";
            // 
            // label_4_2
            // 
            this.label_4_2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_4_2.AutoSize = true;
            this.label_4_2.Location = new System.Drawing.Point(84, 113);
            this.label_4_2.Name = "label_4_2";
            this.label_4_2.Size = new System.Drawing.Size(19, 13);
            this.label_4_2.TabIndex = 105;
            this.label_4_2.Text = "00";
            // 
            // label_3_2
            // 
            this.label_3_2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_3_2.AutoSize = true;
            this.label_3_2.Location = new System.Drawing.Point(84, 87);
            this.label_3_2.Name = "label_3_2";
            this.label_3_2.Size = new System.Drawing.Size(19, 13);
            this.label_3_2.TabIndex = 104;
            this.label_3_2.Text = "00";
            // 
            // label_2_2
            // 
            this.label_2_2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_2_2.AutoSize = true;
            this.label_2_2.Location = new System.Drawing.Point(84, 61);
            this.label_2_2.Name = "label_2_2";
            this.label_2_2.Size = new System.Drawing.Size(19, 13);
            this.label_2_2.TabIndex = 103;
            this.label_2_2.Text = "00";
            // 
            // label_1_2
            // 
            this.label_1_2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_1_2.AutoSize = true;
            this.label_1_2.Location = new System.Drawing.Point(84, 35);
            this.label_1_2.Name = "label_1_2";
            this.label_1_2.Size = new System.Drawing.Size(19, 13);
            this.label_1_2.TabIndex = 102;
            this.label_1_2.Text = "00";
            // 
            // label_6_3
            // 
            this.label_6_3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_6_3.AutoSize = true;
            this.label_6_3.Location = new System.Drawing.Point(159, 165);
            this.label_6_3.Name = "label_6_3";
            this.label_6_3.Size = new System.Drawing.Size(19, 13);
            this.label_6_3.TabIndex = 101;
            this.label_6_3.Text = "00";
            // 
            // label_5_3
            // 
            this.label_5_3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_5_3.AutoSize = true;
            this.label_5_3.Location = new System.Drawing.Point(159, 139);
            this.label_5_3.Name = "label_5_3";
            this.label_5_3.Size = new System.Drawing.Size(19, 13);
            this.label_5_3.TabIndex = 100;
            this.label_5_3.Text = "00";
            // 
            // label_4_3
            // 
            this.label_4_3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_4_3.AutoSize = true;
            this.label_4_3.Location = new System.Drawing.Point(159, 113);
            this.label_4_3.Name = "label_4_3";
            this.label_4_3.Size = new System.Drawing.Size(19, 13);
            this.label_4_3.TabIndex = 99;
            this.label_4_3.Text = "00";
            // 
            // label_3_3
            // 
            this.label_3_3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_3_3.AutoSize = true;
            this.label_3_3.Location = new System.Drawing.Point(159, 87);
            this.label_3_3.Name = "label_3_3";
            this.label_3_3.Size = new System.Drawing.Size(19, 13);
            this.label_3_3.TabIndex = 98;
            this.label_3_3.Text = "00";
            // 
            // label_2_3
            // 
            this.label_2_3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_2_3.AutoSize = true;
            this.label_2_3.Location = new System.Drawing.Point(159, 61);
            this.label_2_3.Name = "label_2_3";
            this.label_2_3.Size = new System.Drawing.Size(19, 13);
            this.label_2_3.TabIndex = 97;
            this.label_2_3.Text = "00";
            // 
            // label_1_3
            // 
            this.label_1_3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_1_3.AutoSize = true;
            this.label_1_3.Location = new System.Drawing.Point(159, 35);
            this.label_1_3.Name = "label_1_3";
            this.label_1_3.Size = new System.Drawing.Size(19, 13);
            this.label_1_3.TabIndex = 96;
            this.label_1_3.Text = "00";
            // 
            // label_6_4
            // 
            this.label_6_4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_6_4.AutoSize = true;
            this.label_6_4.Location = new System.Drawing.Point(234, 165);
            this.label_6_4.Name = "label_6_4";
            this.label_6_4.Size = new System.Drawing.Size(19, 13);
            this.label_6_4.TabIndex = 95;
            this.label_6_4.Text = "00";
            // 
            // label_5_4
            // 
            this.label_5_4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_5_4.AutoSize = true;
            this.label_5_4.Location = new System.Drawing.Point(234, 139);
            this.label_5_4.Name = "label_5_4";
            this.label_5_4.Size = new System.Drawing.Size(19, 13);
            this.label_5_4.TabIndex = 94;
            this.label_5_4.Text = "00";
            // 
            // label_4_4
            // 
            this.label_4_4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_4_4.AutoSize = true;
            this.label_4_4.Location = new System.Drawing.Point(234, 113);
            this.label_4_4.Name = "label_4_4";
            this.label_4_4.Size = new System.Drawing.Size(19, 13);
            this.label_4_4.TabIndex = 93;
            this.label_4_4.Text = "00";
            // 
            // label_3_4
            // 
            this.label_3_4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_3_4.AutoSize = true;
            this.label_3_4.Location = new System.Drawing.Point(234, 87);
            this.label_3_4.Name = "label_3_4";
            this.label_3_4.Size = new System.Drawing.Size(19, 13);
            this.label_3_4.TabIndex = 92;
            this.label_3_4.Text = "00";
            // 
            // label_2_4
            // 
            this.label_2_4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_2_4.AutoSize = true;
            this.label_2_4.Location = new System.Drawing.Point(234, 61);
            this.label_2_4.Name = "label_2_4";
            this.label_2_4.Size = new System.Drawing.Size(19, 13);
            this.label_2_4.TabIndex = 91;
            this.label_2_4.Text = "00";
            // 
            // label_1_4
            // 
            this.label_1_4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_1_4.AutoSize = true;
            this.label_1_4.Location = new System.Drawing.Point(234, 35);
            this.label_1_4.Name = "label_1_4";
            this.label_1_4.Size = new System.Drawing.Size(19, 13);
            this.label_1_4.TabIndex = 90;
            this.label_1_4.Text = "00";
            // 
            // label_6_5
            // 
            this.label_6_5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_6_5.AutoSize = true;
            this.label_6_5.Location = new System.Drawing.Point(309, 165);
            this.label_6_5.Name = "label_6_5";
            this.label_6_5.Size = new System.Drawing.Size(19, 13);
            this.label_6_5.TabIndex = 89;
            this.label_6_5.Text = "00";
            // 
            // label_5_5
            // 
            this.label_5_5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_5_5.AutoSize = true;
            this.label_5_5.Location = new System.Drawing.Point(309, 139);
            this.label_5_5.Name = "label_5_5";
            this.label_5_5.Size = new System.Drawing.Size(19, 13);
            this.label_5_5.TabIndex = 88;
            this.label_5_5.Text = "00";
            // 
            // label_4_5
            // 
            this.label_4_5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_4_5.AutoSize = true;
            this.label_4_5.Location = new System.Drawing.Point(309, 113);
            this.label_4_5.Name = "label_4_5";
            this.label_4_5.Size = new System.Drawing.Size(19, 13);
            this.label_4_5.TabIndex = 87;
            this.label_4_5.Text = "00";
            // 
            // label_3_5
            // 
            this.label_3_5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_3_5.AutoSize = true;
            this.label_3_5.Location = new System.Drawing.Point(309, 87);
            this.label_3_5.Name = "label_3_5";
            this.label_3_5.Size = new System.Drawing.Size(19, 13);
            this.label_3_5.TabIndex = 86;
            this.label_3_5.Text = "00";
            // 
            // label_2_5
            // 
            this.label_2_5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_2_5.AutoSize = true;
            this.label_2_5.Location = new System.Drawing.Point(309, 61);
            this.label_2_5.Name = "label_2_5";
            this.label_2_5.Size = new System.Drawing.Size(19, 13);
            this.label_2_5.TabIndex = 85;
            this.label_2_5.Text = "00";
            // 
            // label_1_5
            // 
            this.label_1_5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_1_5.AutoSize = true;
            this.label_1_5.Location = new System.Drawing.Point(309, 35);
            this.label_1_5.Name = "label_1_5";
            this.label_1_5.Size = new System.Drawing.Size(19, 13);
            this.label_1_5.TabIndex = 84;
            this.label_1_5.Text = "00";
            // 
            // label_6_6
            // 
            this.label_6_6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_6_6.AutoSize = true;
            this.label_6_6.Location = new System.Drawing.Point(384, 165);
            this.label_6_6.Name = "label_6_6";
            this.label_6_6.Size = new System.Drawing.Size(19, 13);
            this.label_6_6.TabIndex = 83;
            this.label_6_6.Text = "00";
            // 
            // label_5_6
            // 
            this.label_5_6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_5_6.AutoSize = true;
            this.label_5_6.Location = new System.Drawing.Point(384, 139);
            this.label_5_6.Name = "label_5_6";
            this.label_5_6.Size = new System.Drawing.Size(19, 13);
            this.label_5_6.TabIndex = 82;
            this.label_5_6.Text = "00";
            // 
            // label_4_6
            // 
            this.label_4_6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_4_6.AutoSize = true;
            this.label_4_6.Location = new System.Drawing.Point(384, 113);
            this.label_4_6.Name = "label_4_6";
            this.label_4_6.Size = new System.Drawing.Size(19, 13);
            this.label_4_6.TabIndex = 81;
            this.label_4_6.Text = "00";
            // 
            // label_3_6
            // 
            this.label_3_6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_3_6.AutoSize = true;
            this.label_3_6.Location = new System.Drawing.Point(384, 87);
            this.label_3_6.Name = "label_3_6";
            this.label_3_6.Size = new System.Drawing.Size(19, 13);
            this.label_3_6.TabIndex = 80;
            this.label_3_6.Text = "00";
            // 
            // label_2_6
            // 
            this.label_2_6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_2_6.AutoSize = true;
            this.label_2_6.Location = new System.Drawing.Point(384, 61);
            this.label_2_6.Name = "label_2_6";
            this.label_2_6.Size = new System.Drawing.Size(19, 13);
            this.label_2_6.TabIndex = 79;
            this.label_2_6.Text = "00";
            // 
            // label_1_6
            // 
            this.label_1_6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_1_6.AutoSize = true;
            this.label_1_6.Location = new System.Drawing.Point(384, 35);
            this.label_1_6.Name = "label_1_6";
            this.label_1_6.Size = new System.Drawing.Size(19, 13);
            this.label_1_6.TabIndex = 78;
            this.label_1_6.Text = "00";
            // 
            // label_6_7
            // 
            this.label_6_7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_6_7.AutoSize = true;
            this.label_6_7.Location = new System.Drawing.Point(459, 165);
            this.label_6_7.Name = "label_6_7";
            this.label_6_7.Size = new System.Drawing.Size(19, 13);
            this.label_6_7.TabIndex = 77;
            this.label_6_7.Text = "00";
            // 
            // label_5_7
            // 
            this.label_5_7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_5_7.AutoSize = true;
            this.label_5_7.Location = new System.Drawing.Point(459, 139);
            this.label_5_7.Name = "label_5_7";
            this.label_5_7.Size = new System.Drawing.Size(19, 13);
            this.label_5_7.TabIndex = 76;
            this.label_5_7.Text = "00";
            // 
            // label_4_7
            // 
            this.label_4_7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_4_7.AutoSize = true;
            this.label_4_7.Location = new System.Drawing.Point(459, 113);
            this.label_4_7.Name = "label_4_7";
            this.label_4_7.Size = new System.Drawing.Size(19, 13);
            this.label_4_7.TabIndex = 75;
            this.label_4_7.Text = "00";
            // 
            // label_3_7
            // 
            this.label_3_7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_3_7.AutoSize = true;
            this.label_3_7.Location = new System.Drawing.Point(459, 87);
            this.label_3_7.Name = "label_3_7";
            this.label_3_7.Size = new System.Drawing.Size(19, 13);
            this.label_3_7.TabIndex = 74;
            this.label_3_7.Text = "00";
            // 
            // label_2_7
            // 
            this.label_2_7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_2_7.AutoSize = true;
            this.label_2_7.Location = new System.Drawing.Point(459, 61);
            this.label_2_7.Name = "label_2_7";
            this.label_2_7.Size = new System.Drawing.Size(19, 13);
            this.label_2_7.TabIndex = 73;
            this.label_2_7.Text = "00";
            // 
            // label_1_7
            // 
            this.label_1_7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_1_7.AutoSize = true;
            this.label_1_7.Location = new System.Drawing.Point(459, 35);
            this.label_1_7.Name = "label_1_7";
            this.label_1_7.Size = new System.Drawing.Size(19, 13);
            this.label_1_7.TabIndex = 72;
            this.label_1_7.Text = "00";
            // 
            // labelMonday
            // 
            this.labelMonday.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelMonday.AutoSize = true;
            this.labelMonday.Location = new System.Drawing.Point(31, 16);
            this.labelMonday.Name = "labelMonday";
            this.labelMonday.Size = new System.Drawing.Size(21, 13);
            this.labelMonday.TabIndex = 71;
            this.labelMonday.Text = "Пн";
            // 
            // textBox_1_1
            // 
            this.textBox_1_1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_1_1.Location = new System.Drawing.Point(34, 32);
            this.textBox_1_1.Name = "textBox_1_1";
            this.textBox_1_1.Size = new System.Drawing.Size(40, 20);
            this.textBox_1_1.TabIndex = 0;
            this.textBox_1_1.TextChanged += new System.EventHandler(this.textBox_1_1_TextChanged);
            this.textBox_1_1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_1_1_KeyDown);
            // 
            // textBox_2_1
            // 
            this.textBox_2_1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_2_1.Location = new System.Drawing.Point(34, 58);
            this.textBox_2_1.Name = "textBox_2_1";
            this.textBox_2_1.Size = new System.Drawing.Size(40, 20);
            this.textBox_2_1.TabIndex = 7;
            this.textBox_2_1.TextChanged += new System.EventHandler(this.textBox_2_1_TextChanged);
            this.textBox_2_1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_2_1_KeyDown);
            // 
            // textBox_3_1
            // 
            this.textBox_3_1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_3_1.Location = new System.Drawing.Point(34, 84);
            this.textBox_3_1.Name = "textBox_3_1";
            this.textBox_3_1.Size = new System.Drawing.Size(40, 20);
            this.textBox_3_1.TabIndex = 14;
            this.textBox_3_1.TextChanged += new System.EventHandler(this.textBox_3_1_TextChanged);
            this.textBox_3_1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_3_1_KeyDown);
            // 
            // textBox_4_1
            // 
            this.textBox_4_1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_4_1.Location = new System.Drawing.Point(34, 110);
            this.textBox_4_1.Name = "textBox_4_1";
            this.textBox_4_1.Size = new System.Drawing.Size(40, 20);
            this.textBox_4_1.TabIndex = 21;
            this.textBox_4_1.TextChanged += new System.EventHandler(this.textBox_4_1_TextChanged);
            this.textBox_4_1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_4_1_KeyDown);
            // 
            // textBox_5_1
            // 
            this.textBox_5_1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_5_1.Location = new System.Drawing.Point(34, 136);
            this.textBox_5_1.Name = "textBox_5_1";
            this.textBox_5_1.Size = new System.Drawing.Size(40, 20);
            this.textBox_5_1.TabIndex = 28;
            this.textBox_5_1.TextChanged += new System.EventHandler(this.textBox_5_1_TextChanged);
            this.textBox_5_1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_5_1_KeyDown);
            // 
            // textBox_6_1
            // 
            this.textBox_6_1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_6_1.Location = new System.Drawing.Point(34, 162);
            this.textBox_6_1.Name = "textBox_6_1";
            this.textBox_6_1.Size = new System.Drawing.Size(40, 20);
            this.textBox_6_1.TabIndex = 35;
            this.textBox_6_1.TextChanged += new System.EventHandler(this.textBox_6_1_TextChanged);
            this.textBox_6_1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_6_1_KeyDown);
            // 
            // labelTuesday
            // 
            this.labelTuesday.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelTuesday.AutoSize = true;
            this.labelTuesday.Location = new System.Drawing.Point(106, 16);
            this.labelTuesday.Name = "labelTuesday";
            this.labelTuesday.Size = new System.Drawing.Size(19, 13);
            this.labelTuesday.TabIndex = 64;
            this.labelTuesday.Text = "Вт";
            // 
            // textBox_1_2
            // 
            this.textBox_1_2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_1_2.Location = new System.Drawing.Point(109, 32);
            this.textBox_1_2.Name = "textBox_1_2";
            this.textBox_1_2.Size = new System.Drawing.Size(40, 20);
            this.textBox_1_2.TabIndex = 1;
            this.textBox_1_2.TextChanged += new System.EventHandler(this.textBox_1_2_TextChanged);
            this.textBox_1_2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_1_2_KeyDown);
            // 
            // textBox_2_2
            // 
            this.textBox_2_2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_2_2.Location = new System.Drawing.Point(109, 58);
            this.textBox_2_2.Name = "textBox_2_2";
            this.textBox_2_2.Size = new System.Drawing.Size(40, 20);
            this.textBox_2_2.TabIndex = 8;
            this.textBox_2_2.TextChanged += new System.EventHandler(this.textBox_2_2_TextChanged);
            this.textBox_2_2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_2_2_KeyDown);
            // 
            // textBox_3_2
            // 
            this.textBox_3_2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_3_2.Location = new System.Drawing.Point(109, 84);
            this.textBox_3_2.Name = "textBox_3_2";
            this.textBox_3_2.Size = new System.Drawing.Size(40, 20);
            this.textBox_3_2.TabIndex = 15;
            this.textBox_3_2.TextChanged += new System.EventHandler(this.textBox_3_2_TextChanged);
            this.textBox_3_2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_3_2_KeyDown);
            // 
            // textBox_4_2
            // 
            this.textBox_4_2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_4_2.Location = new System.Drawing.Point(109, 110);
            this.textBox_4_2.Name = "textBox_4_2";
            this.textBox_4_2.Size = new System.Drawing.Size(40, 20);
            this.textBox_4_2.TabIndex = 22;
            this.textBox_4_2.TextChanged += new System.EventHandler(this.textBox_4_2_TextChanged);
            this.textBox_4_2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_4_2_KeyDown);
            // 
            // textBox_5_2
            // 
            this.textBox_5_2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_5_2.Location = new System.Drawing.Point(109, 136);
            this.textBox_5_2.Name = "textBox_5_2";
            this.textBox_5_2.Size = new System.Drawing.Size(40, 20);
            this.textBox_5_2.TabIndex = 29;
            this.textBox_5_2.TextChanged += new System.EventHandler(this.textBox_5_2_TextChanged);
            this.textBox_5_2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_5_2_KeyDown);
            // 
            // textBox_6_2
            // 
            this.textBox_6_2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_6_2.Location = new System.Drawing.Point(109, 162);
            this.textBox_6_2.Name = "textBox_6_2";
            this.textBox_6_2.Size = new System.Drawing.Size(40, 20);
            this.textBox_6_2.TabIndex = 36;
            this.textBox_6_2.TextChanged += new System.EventHandler(this.textBox_6_2_TextChanged);
            this.textBox_6_2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_6_2_KeyDown);
            // 
            // labelWednesday
            // 
            this.labelWednesday.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelWednesday.AutoSize = true;
            this.labelWednesday.Location = new System.Drawing.Point(181, 16);
            this.labelWednesday.Name = "labelWednesday";
            this.labelWednesday.Size = new System.Drawing.Size(20, 13);
            this.labelWednesday.TabIndex = 57;
            this.labelWednesday.Text = "Ср";
            // 
            // textBox_1_3
            // 
            this.textBox_1_3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_1_3.Location = new System.Drawing.Point(184, 32);
            this.textBox_1_3.Name = "textBox_1_3";
            this.textBox_1_3.Size = new System.Drawing.Size(40, 20);
            this.textBox_1_3.TabIndex = 2;
            this.textBox_1_3.TextChanged += new System.EventHandler(this.textBox_1_3_TextChanged);
            this.textBox_1_3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_1_3_KeyDown);
            // 
            // textBox_2_3
            // 
            this.textBox_2_3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_2_3.Location = new System.Drawing.Point(184, 58);
            this.textBox_2_3.Name = "textBox_2_3";
            this.textBox_2_3.Size = new System.Drawing.Size(40, 20);
            this.textBox_2_3.TabIndex = 9;
            this.textBox_2_3.TextChanged += new System.EventHandler(this.textBox_2_3_TextChanged);
            this.textBox_2_3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_2_3_KeyDown);
            // 
            // textBox_3_3
            // 
            this.textBox_3_3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_3_3.Location = new System.Drawing.Point(184, 84);
            this.textBox_3_3.Name = "textBox_3_3";
            this.textBox_3_3.Size = new System.Drawing.Size(40, 20);
            this.textBox_3_3.TabIndex = 16;
            this.textBox_3_3.TextChanged += new System.EventHandler(this.textBox_3_3_TextChanged);
            this.textBox_3_3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_3_3_KeyDown);
            // 
            // textBox_4_3
            // 
            this.textBox_4_3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_4_3.Location = new System.Drawing.Point(184, 110);
            this.textBox_4_3.Name = "textBox_4_3";
            this.textBox_4_3.Size = new System.Drawing.Size(40, 20);
            this.textBox_4_3.TabIndex = 23;
            this.textBox_4_3.TextChanged += new System.EventHandler(this.textBox_4_3_TextChanged);
            this.textBox_4_3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_4_3_KeyDown);
            // 
            // textBox_5_3
            // 
            this.textBox_5_3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_5_3.Location = new System.Drawing.Point(184, 136);
            this.textBox_5_3.Name = "textBox_5_3";
            this.textBox_5_3.Size = new System.Drawing.Size(40, 20);
            this.textBox_5_3.TabIndex = 30;
            this.textBox_5_3.TextChanged += new System.EventHandler(this.textBox_5_3_TextChanged);
            this.textBox_5_3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_5_3_KeyDown);
            // 
            // textBox_6_3
            // 
            this.textBox_6_3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_6_3.Location = new System.Drawing.Point(184, 162);
            this.textBox_6_3.Name = "textBox_6_3";
            this.textBox_6_3.Size = new System.Drawing.Size(40, 20);
            this.textBox_6_3.TabIndex = 37;
            this.textBox_6_3.TextChanged += new System.EventHandler(this.textBox_6_3_TextChanged);
            this.textBox_6_3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_6_3_KeyDown);
            // 
            // labelThursday
            // 
            this.labelThursday.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelThursday.AutoSize = true;
            this.labelThursday.Location = new System.Drawing.Point(256, 16);
            this.labelThursday.Name = "labelThursday";
            this.labelThursday.Size = new System.Drawing.Size(20, 13);
            this.labelThursday.TabIndex = 50;
            this.labelThursday.Text = "Чт";
            // 
            // textBox_1_4
            // 
            this.textBox_1_4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_1_4.Location = new System.Drawing.Point(259, 32);
            this.textBox_1_4.Name = "textBox_1_4";
            this.textBox_1_4.Size = new System.Drawing.Size(40, 20);
            this.textBox_1_4.TabIndex = 3;
            this.textBox_1_4.TextChanged += new System.EventHandler(this.textBox_1_4_TextChanged);
            this.textBox_1_4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_1_4_KeyDown);
            // 
            // textBox_2_4
            // 
            this.textBox_2_4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_2_4.Location = new System.Drawing.Point(259, 58);
            this.textBox_2_4.Name = "textBox_2_4";
            this.textBox_2_4.Size = new System.Drawing.Size(40, 20);
            this.textBox_2_4.TabIndex = 10;
            this.textBox_2_4.TextChanged += new System.EventHandler(this.textBox_2_4_TextChanged);
            this.textBox_2_4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_2_4_KeyDown);
            // 
            // textBox_3_4
            // 
            this.textBox_3_4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_3_4.Location = new System.Drawing.Point(259, 84);
            this.textBox_3_4.Name = "textBox_3_4";
            this.textBox_3_4.Size = new System.Drawing.Size(40, 20);
            this.textBox_3_4.TabIndex = 17;
            this.textBox_3_4.TextChanged += new System.EventHandler(this.textBox_3_4_TextChanged);
            this.textBox_3_4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_3_4_KeyDown);
            // 
            // textBox_4_4
            // 
            this.textBox_4_4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_4_4.Location = new System.Drawing.Point(259, 110);
            this.textBox_4_4.Name = "textBox_4_4";
            this.textBox_4_4.Size = new System.Drawing.Size(40, 20);
            this.textBox_4_4.TabIndex = 24;
            this.textBox_4_4.TextChanged += new System.EventHandler(this.textBox_4_4_TextChanged);
            this.textBox_4_4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_4_4_KeyDown);
            // 
            // textBox_5_4
            // 
            this.textBox_5_4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_5_4.Location = new System.Drawing.Point(259, 136);
            this.textBox_5_4.Name = "textBox_5_4";
            this.textBox_5_4.Size = new System.Drawing.Size(40, 20);
            this.textBox_5_4.TabIndex = 31;
            this.textBox_5_4.TextChanged += new System.EventHandler(this.textBox_5_4_TextChanged);
            this.textBox_5_4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_5_4_KeyDown);
            // 
            // textBox_6_4
            // 
            this.textBox_6_4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_6_4.Location = new System.Drawing.Point(259, 162);
            this.textBox_6_4.Name = "textBox_6_4";
            this.textBox_6_4.Size = new System.Drawing.Size(40, 20);
            this.textBox_6_4.TabIndex = 38;
            this.textBox_6_4.TextChanged += new System.EventHandler(this.textBox_6_4_TextChanged);
            this.textBox_6_4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_6_4_KeyDown);
            // 
            // labelFriday
            // 
            this.labelFriday.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelFriday.AutoSize = true;
            this.labelFriday.Location = new System.Drawing.Point(331, 16);
            this.labelFriday.Name = "labelFriday";
            this.labelFriday.Size = new System.Drawing.Size(20, 13);
            this.labelFriday.TabIndex = 43;
            this.labelFriday.Text = "Пт";
            // 
            // textBox_1_5
            // 
            this.textBox_1_5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_1_5.Location = new System.Drawing.Point(334, 32);
            this.textBox_1_5.Name = "textBox_1_5";
            this.textBox_1_5.Size = new System.Drawing.Size(40, 20);
            this.textBox_1_5.TabIndex = 4;
            this.textBox_1_5.TextChanged += new System.EventHandler(this.textBox_1_5_TextChanged);
            this.textBox_1_5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_1_5_KeyDown);
            // 
            // textBox_2_5
            // 
            this.textBox_2_5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_2_5.Location = new System.Drawing.Point(334, 58);
            this.textBox_2_5.Name = "textBox_2_5";
            this.textBox_2_5.Size = new System.Drawing.Size(40, 20);
            this.textBox_2_5.TabIndex = 11;
            this.textBox_2_5.TextChanged += new System.EventHandler(this.textBox_2_5_TextChanged);
            this.textBox_2_5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_2_5_KeyDown);
            // 
            // textBox_3_5
            // 
            this.textBox_3_5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_3_5.Location = new System.Drawing.Point(334, 84);
            this.textBox_3_5.Name = "textBox_3_5";
            this.textBox_3_5.Size = new System.Drawing.Size(40, 20);
            this.textBox_3_5.TabIndex = 18;
            this.textBox_3_5.TextChanged += new System.EventHandler(this.textBox_3_5_TextChanged);
            this.textBox_3_5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_3_5_KeyDown);
            // 
            // textBox_4_5
            // 
            this.textBox_4_5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_4_5.Location = new System.Drawing.Point(334, 110);
            this.textBox_4_5.Name = "textBox_4_5";
            this.textBox_4_5.Size = new System.Drawing.Size(40, 20);
            this.textBox_4_5.TabIndex = 25;
            this.textBox_4_5.TextChanged += new System.EventHandler(this.textBox_4_5_TextChanged);
            this.textBox_4_5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_4_5_KeyDown);
            // 
            // textBox_5_5
            // 
            this.textBox_5_5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_5_5.Location = new System.Drawing.Point(334, 136);
            this.textBox_5_5.Name = "textBox_5_5";
            this.textBox_5_5.Size = new System.Drawing.Size(40, 20);
            this.textBox_5_5.TabIndex = 32;
            this.textBox_5_5.TextChanged += new System.EventHandler(this.textBox_5_5_TextChanged);
            this.textBox_5_5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_5_5_KeyDown);
            // 
            // textBox_6_5
            // 
            this.textBox_6_5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_6_5.Location = new System.Drawing.Point(334, 162);
            this.textBox_6_5.Name = "textBox_6_5";
            this.textBox_6_5.Size = new System.Drawing.Size(40, 20);
            this.textBox_6_5.TabIndex = 39;
            this.textBox_6_5.TextChanged += new System.EventHandler(this.textBox_6_5_TextChanged);
            this.textBox_6_5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_6_5_KeyDown);
            // 
            // labelSaturday
            // 
            this.labelSaturday.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelSaturday.AutoSize = true;
            this.labelSaturday.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelSaturday.Location = new System.Drawing.Point(406, 16);
            this.labelSaturday.Name = "labelSaturday";
            this.labelSaturday.Size = new System.Drawing.Size(22, 13);
            this.labelSaturday.TabIndex = 36;
            this.labelSaturday.Text = "Сб";
            // 
            // textBox_1_6
            // 
            this.textBox_1_6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_1_6.Location = new System.Drawing.Point(409, 32);
            this.textBox_1_6.Name = "textBox_1_6";
            this.textBox_1_6.Size = new System.Drawing.Size(40, 20);
            this.textBox_1_6.TabIndex = 5;
            this.textBox_1_6.TextChanged += new System.EventHandler(this.textBox_1_6_TextChanged);
            this.textBox_1_6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_1_6_KeyDown);
            // 
            // textBox_2_6
            // 
            this.textBox_2_6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_2_6.Location = new System.Drawing.Point(409, 58);
            this.textBox_2_6.Name = "textBox_2_6";
            this.textBox_2_6.Size = new System.Drawing.Size(40, 20);
            this.textBox_2_6.TabIndex = 12;
            this.textBox_2_6.TextChanged += new System.EventHandler(this.textBox_2_6_TextChanged);
            this.textBox_2_6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_2_6_KeyDown);
            // 
            // textBox_3_6
            // 
            this.textBox_3_6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_3_6.Location = new System.Drawing.Point(409, 84);
            this.textBox_3_6.Name = "textBox_3_6";
            this.textBox_3_6.Size = new System.Drawing.Size(40, 20);
            this.textBox_3_6.TabIndex = 19;
            this.textBox_3_6.TextChanged += new System.EventHandler(this.textBox_3_6_TextChanged);
            this.textBox_3_6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_3_6_KeyDown);
            // 
            // textBox_4_6
            // 
            this.textBox_4_6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_4_6.Location = new System.Drawing.Point(409, 110);
            this.textBox_4_6.Name = "textBox_4_6";
            this.textBox_4_6.Size = new System.Drawing.Size(40, 20);
            this.textBox_4_6.TabIndex = 26;
            this.textBox_4_6.TextChanged += new System.EventHandler(this.textBox_4_6_TextChanged);
            this.textBox_4_6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_4_6_KeyDown);
            // 
            // textBox_5_6
            // 
            this.textBox_5_6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_5_6.Location = new System.Drawing.Point(409, 136);
            this.textBox_5_6.Name = "textBox_5_6";
            this.textBox_5_6.Size = new System.Drawing.Size(40, 20);
            this.textBox_5_6.TabIndex = 33;
            this.textBox_5_6.TextChanged += new System.EventHandler(this.textBox_5_6_TextChanged);
            this.textBox_5_6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_5_6_KeyDown);
            // 
            // textBox_6_6
            // 
            this.textBox_6_6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_6_6.Location = new System.Drawing.Point(409, 162);
            this.textBox_6_6.Name = "textBox_6_6";
            this.textBox_6_6.Size = new System.Drawing.Size(40, 20);
            this.textBox_6_6.TabIndex = 40;
            this.textBox_6_6.TextChanged += new System.EventHandler(this.textBox_6_6_TextChanged);
            this.textBox_6_6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_6_6_KeyDown);
            // 
            // labelSunday
            // 
            this.labelSunday.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelSunday.AutoSize = true;
            this.labelSunday.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelSunday.Location = new System.Drawing.Point(481, 16);
            this.labelSunday.Name = "labelSunday";
            this.labelSunday.Size = new System.Drawing.Size(22, 13);
            this.labelSunday.TabIndex = 29;
            this.labelSunday.Text = "Вс";
            // 
            // textBox_1_7
            // 
            this.textBox_1_7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_1_7.Location = new System.Drawing.Point(484, 32);
            this.textBox_1_7.Name = "textBox_1_7";
            this.textBox_1_7.Size = new System.Drawing.Size(40, 20);
            this.textBox_1_7.TabIndex = 6;
            this.textBox_1_7.TextChanged += new System.EventHandler(this.textBox_1_7_TextChanged);
            this.textBox_1_7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_1_7_KeyDown);
            // 
            // textBox_2_7
            // 
            this.textBox_2_7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_2_7.Location = new System.Drawing.Point(484, 58);
            this.textBox_2_7.Name = "textBox_2_7";
            this.textBox_2_7.Size = new System.Drawing.Size(40, 20);
            this.textBox_2_7.TabIndex = 13;
            this.textBox_2_7.TextChanged += new System.EventHandler(this.textBox_2_7_TextChanged);
            this.textBox_2_7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_2_7_KeyDown);
            // 
            // textBox_3_7
            // 
            this.textBox_3_7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_3_7.Location = new System.Drawing.Point(484, 84);
            this.textBox_3_7.Name = "textBox_3_7";
            this.textBox_3_7.Size = new System.Drawing.Size(40, 20);
            this.textBox_3_7.TabIndex = 20;
            this.textBox_3_7.TextChanged += new System.EventHandler(this.textBox_3_7_TextChanged);
            this.textBox_3_7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_3_7_KeyDown);
            // 
            // textBox_4_7
            // 
            this.textBox_4_7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_4_7.Location = new System.Drawing.Point(484, 110);
            this.textBox_4_7.Name = "textBox_4_7";
            this.textBox_4_7.Size = new System.Drawing.Size(40, 20);
            this.textBox_4_7.TabIndex = 27;
            this.textBox_4_7.TextChanged += new System.EventHandler(this.textBox_4_7_TextChanged);
            this.textBox_4_7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_4_7_KeyDown);
            // 
            // textBox_5_7
            // 
            this.textBox_5_7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_5_7.Location = new System.Drawing.Point(484, 136);
            this.textBox_5_7.Name = "textBox_5_7";
            this.textBox_5_7.Size = new System.Drawing.Size(40, 20);
            this.textBox_5_7.TabIndex = 34;
            this.textBox_5_7.TextChanged += new System.EventHandler(this.textBox_5_7_TextChanged);
            this.textBox_5_7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_5_7_KeyDown);
            // 
            // textBox_6_7
            // 
            this.textBox_6_7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_6_7.Location = new System.Drawing.Point(484, 162);
            this.textBox_6_7.Name = "textBox_6_7";
            this.textBox_6_7.Size = new System.Drawing.Size(40, 20);
            this.textBox_6_7.TabIndex = 41;
            this.textBox_6_7.TextChanged += new System.EventHandler(this.textBox_6_7_TextChanged);
            this.textBox_6_7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_6_7_KeyDown);
            // 
            // openFileDialogMain
            // 
            this.openFileDialogMain.DefaultExt = "*.ccd";
            this.openFileDialogMain.Filter = "Contractors Control Data files (*.ccd)|*.ccd|XML files (*.xml)|*.xml|All files (" +
                "*.*)|*.*";
            // 
            // saveFileDialogMain
            // 
            this.saveFileDialogMain.DefaultExt = "*.ccd";
            this.saveFileDialogMain.Filter = "Contractors Control Data files (*.ccd)|*.ccd|XML files (*.xml)|*.xml|All files (" +
                "*.*)|*.*";
            // 
            // groupBoxTree
            // 
            this.groupBoxTree.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxTree.Controls.Add(this.treeViewTree);
            this.groupBoxTree.Location = new System.Drawing.Point(12, 12);
            this.groupBoxTree.Name = "groupBoxTree";
            this.groupBoxTree.Size = new System.Drawing.Size(224, 483);
            this.groupBoxTree.TabIndex = 0;
            this.groupBoxTree.TabStop = false;
            this.groupBoxTree.Text = "Дерево ремонтов";
            // 
            // treeViewTree
            // 
            this.treeViewTree.AllowDrop = true;
            this.treeViewTree.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.treeViewTree.Location = new System.Drawing.Point(6, 19);
            this.treeViewTree.Name = "treeViewTree";
            this.treeViewTree.Size = new System.Drawing.Size(212, 458);
            this.treeViewTree.TabIndex = 0;
            this.treeViewTree.DragDrop += new System.Windows.Forms.DragEventHandler(this.treeViewTree_DragDrop);
            this.treeViewTree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewTree_AfterSelect);
            this.treeViewTree.DragEnter += new System.Windows.Forms.DragEventHandler(this.treeViewTree_DragEnter);
            this.treeViewTree.KeyUp += new System.Windows.Forms.KeyEventHandler(this.treeViewTree_KeyUp);
            this.treeViewTree.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeViewTree_NodeMouseClick);
            this.treeViewTree.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.treeViewTree_ItemDrag);
            this.treeViewTree.DragOver += new System.Windows.Forms.DragEventHandler(this.treeViewTree_DragOver);
            // 
            // buttonQuit
            // 
            this.buttonQuit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonQuit.Location = new System.Drawing.Point(705, 501);
            this.buttonQuit.Name = "buttonQuit";
            this.buttonQuit.Size = new System.Drawing.Size(75, 23);
            this.buttonQuit.TabIndex = 10;
            this.buttonQuit.Text = "В&ыход";
            this.buttonQuit.UseVisualStyleBackColor = true;
            this.buttonQuit.Click += new System.EventHandler(this.buttonQuit_Click);
            // 
            // buttonAbout
            // 
            this.buttonAbout.Location = new System.Drawing.Point(18, 501);
            this.buttonAbout.Name = "buttonAbout";
            this.buttonAbout.Size = new System.Drawing.Size(100, 23);
            this.buttonAbout.TabIndex = 11;
            this.buttonAbout.Text = "&О программе...";
            this.buttonAbout.UseVisualStyleBackColor = true;
            this.buttonAbout.Click += new System.EventHandler(this.buttonAbout_Click);
            // 
            // contextMenuStripTree
            // 
            this.contextMenuStripTree.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemAdd,
            this.ToolStripMenuItemClear,
            this.ToolStripMenuItemDelete,
            this.toolStripMenuItemSeparator,
            this.ToolStripMenuItemCut,
            this.ToolStripMenuItemCopy,
            this.ToolStripMenuItemPaste});
            this.contextMenuStripTree.Name = "contextMenuStripTree";
            this.contextMenuStripTree.Size = new System.Drawing.Size(186, 164);
            // 
            // ToolStripMenuItemAdd
            // 
            this.ToolStripMenuItemAdd.Image = global::ContractorsControl.Properties.Resources.Add;
            this.ToolStripMenuItemAdd.Name = "ToolStripMenuItemAdd";
            this.ToolStripMenuItemAdd.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D)));
            this.ToolStripMenuItemAdd.Size = new System.Drawing.Size(185, 22);
            this.ToolStripMenuItemAdd.Text = "&Добавить";
            this.ToolStripMenuItemAdd.Click += new System.EventHandler(this.ToolStripMenuItemAdd_Click);
            // 
            // toolStripMenuItemSeparator
            // 
            this.toolStripMenuItemSeparator.Name = "toolStripMenuItemSeparator";
            this.toolStripMenuItemSeparator.Size = new System.Drawing.Size(182, 6);
            // 
            // ToolStripMenuItemClear
            // 
            this.ToolStripMenuItemClear.Image = global::ContractorsControl.Properties.Resources.Clear;
            this.ToolStripMenuItemClear.Name = "ToolStripMenuItemClear";
            this.ToolStripMenuItemClear.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.L)));
            this.ToolStripMenuItemClear.Size = new System.Drawing.Size(185, 22);
            this.ToolStripMenuItemClear.Text = "&Очистить";
            this.ToolStripMenuItemClear.Click += new System.EventHandler(this.ToolStripMenuItemClear_Click);
            // 
            // ToolStripMenuItemDelete
            // 
            this.ToolStripMenuItemDelete.Image = global::ContractorsControl.Properties.Resources.Delete;
            this.ToolStripMenuItemDelete.Name = "ToolStripMenuItemDelete";
            this.ToolStripMenuItemDelete.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E)));
            this.ToolStripMenuItemDelete.Size = new System.Drawing.Size(185, 22);
            this.ToolStripMenuItemDelete.Text = "&Удалить";
            this.ToolStripMenuItemDelete.Click += new System.EventHandler(this.ToolStripMenuItemDelete_Click);
            // 
            // ToolStripMenuItemCut
            // 
            this.ToolStripMenuItemCut.Image = global::ContractorsControl.Properties.Resources.Cut;
            this.ToolStripMenuItemCut.Name = "ToolStripMenuItemCut";
            this.ToolStripMenuItemCut.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            this.ToolStripMenuItemCut.Size = new System.Drawing.Size(185, 22);
            this.ToolStripMenuItemCut.Text = "Вы&резать";
            this.ToolStripMenuItemCut.Click += new System.EventHandler(this.ToolStripMenuItemCut_Click);
            // 
            // ToolStripMenuItemCopy
            // 
            this.ToolStripMenuItemCopy.Image = global::ContractorsControl.Properties.Resources.Copy;
            this.ToolStripMenuItemCopy.Name = "ToolStripMenuItemCopy";
            this.ToolStripMenuItemCopy.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.ToolStripMenuItemCopy.Size = new System.Drawing.Size(185, 22);
            this.ToolStripMenuItemCopy.Text = "Ко&пировать";
            this.ToolStripMenuItemCopy.Click += new System.EventHandler(this.ToolStripMenuItemCopy_Click);
            // 
            // ToolStripMenuItemPaste
            // 
            this.ToolStripMenuItemPaste.Image = global::ContractorsControl.Properties.Resources.Paste;
            this.ToolStripMenuItemPaste.Name = "ToolStripMenuItemPaste";
            this.ToolStripMenuItemPaste.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
            this.ToolStripMenuItemPaste.Size = new System.Drawing.Size(185, 22);
            this.ToolStripMenuItemPaste.Text = "Вс&тавить";
            this.ToolStripMenuItemPaste.Click += new System.EventHandler(this.ToolStripMenuItemPaste_Click);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 536);
            this.Controls.Add(this.buttonQuit);
            this.Controls.Add(this.groupBoxTree);
            this.Controls.Add(this.buttonAbout);
            this.Controls.Add(this.groupBoxArrangement);
            this.Controls.Add(this.groupBoxNote);
            this.Controls.Add(this.buttonCreate);
            this.Controls.Add(this.buttonOpen);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.comboBoxRepair);
            this.Controls.Add(this.labelRepair);
            this.Controls.Add(this.buttonReport);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Учёт подрядчиков";
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.groupBoxNote.ResumeLayout(false);
            this.groupBoxNote.PerformLayout();
            this.groupBoxArrangement.ResumeLayout(false);
            this.groupBoxArrangement.PerformLayout();
            this.groupBoxTree.ResumeLayout(false);
            this.contextMenuStripTree.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelRepair;
        private System.Windows.Forms.Button buttonReport;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Button buttonOpen;
        private System.Windows.Forms.Button buttonCreate;
        private System.Windows.Forms.GroupBox groupBoxNote;
        private System.Windows.Forms.TextBox textBoxNote;
        private System.Windows.Forms.GroupBox groupBoxArrangement;
        private System.Windows.Forms.Label labelSunday;
        private System.Windows.Forms.TextBox textBox_1_7;
        private System.Windows.Forms.TextBox textBox_2_7;
        private System.Windows.Forms.TextBox textBox_3_7;
        private System.Windows.Forms.TextBox textBox_4_7;
        private System.Windows.Forms.TextBox textBox_5_7;
        private System.Windows.Forms.TextBox textBox_6_7;
        private System.Windows.Forms.Label labelMonday;
        private System.Windows.Forms.TextBox textBox_1_1;
        private System.Windows.Forms.TextBox textBox_2_1;
        private System.Windows.Forms.TextBox textBox_3_1;
        private System.Windows.Forms.TextBox textBox_4_1;
        private System.Windows.Forms.TextBox textBox_5_1;
        private System.Windows.Forms.TextBox textBox_6_1;
        private System.Windows.Forms.Label labelTuesday;
        private System.Windows.Forms.TextBox textBox_1_2;
        private System.Windows.Forms.TextBox textBox_2_2;
        private System.Windows.Forms.TextBox textBox_3_2;
        private System.Windows.Forms.TextBox textBox_4_2;
        private System.Windows.Forms.TextBox textBox_5_2;
        private System.Windows.Forms.TextBox textBox_6_2;
        private System.Windows.Forms.Label labelWednesday;
        private System.Windows.Forms.TextBox textBox_1_3;
        private System.Windows.Forms.TextBox textBox_2_3;
        private System.Windows.Forms.TextBox textBox_3_3;
        private System.Windows.Forms.TextBox textBox_4_3;
        private System.Windows.Forms.TextBox textBox_5_3;
        private System.Windows.Forms.TextBox textBox_6_3;
        private System.Windows.Forms.Label labelThursday;
        private System.Windows.Forms.TextBox textBox_1_4;
        private System.Windows.Forms.TextBox textBox_2_4;
        private System.Windows.Forms.TextBox textBox_3_4;
        private System.Windows.Forms.TextBox textBox_4_4;
        private System.Windows.Forms.TextBox textBox_5_4;
        private System.Windows.Forms.TextBox textBox_6_4;
        private System.Windows.Forms.Label labelFriday;
        private System.Windows.Forms.TextBox textBox_1_5;
        private System.Windows.Forms.TextBox textBox_2_5;
        private System.Windows.Forms.TextBox textBox_3_5;
        private System.Windows.Forms.TextBox textBox_4_5;
        private System.Windows.Forms.TextBox textBox_5_5;
        private System.Windows.Forms.TextBox textBox_6_5;
        private System.Windows.Forms.Label labelSaturday;
        private System.Windows.Forms.TextBox textBox_1_6;
        private System.Windows.Forms.TextBox textBox_2_6;
        private System.Windows.Forms.TextBox textBox_3_6;
        private System.Windows.Forms.TextBox textBox_4_6;
        private System.Windows.Forms.TextBox textBox_5_6;
        private System.Windows.Forms.TextBox textBox_6_6;
        private System.Windows.Forms.Label label_6_6;
        private System.Windows.Forms.Label label_5_6;
        private System.Windows.Forms.Label label_4_6;
        private System.Windows.Forms.Label label_3_6;
        private System.Windows.Forms.Label label_2_6;
        private System.Windows.Forms.Label label_1_6;
        private System.Windows.Forms.Label label_6_7;
        private System.Windows.Forms.Label label_5_7;
        private System.Windows.Forms.Label label_4_7;
        private System.Windows.Forms.Label label_3_7;
        private System.Windows.Forms.Label label_2_7;
        private System.Windows.Forms.Label label_1_7;
        private System.Windows.Forms.Label label_6_1;
        private System.Windows.Forms.Label label_5_1;
        private System.Windows.Forms.Label label_4_1;
        private System.Windows.Forms.Label label_3_1;
        private System.Windows.Forms.Label label_2_1;
        private System.Windows.Forms.Label label_1_1;
        private System.Windows.Forms.Label label_6_2;
        private System.Windows.Forms.Label label_5_2;
        private System.Windows.Forms.Label label_4_2;
        private System.Windows.Forms.Label label_3_2;
        private System.Windows.Forms.Label label_2_2;
        private System.Windows.Forms.Label label_1_2;
        private System.Windows.Forms.Label label_6_3;
        private System.Windows.Forms.Label label_5_3;
        private System.Windows.Forms.Label label_4_3;
        private System.Windows.Forms.Label label_3_3;
        private System.Windows.Forms.Label label_2_3;
        private System.Windows.Forms.Label label_1_3;
        private System.Windows.Forms.Label label_6_4;
        private System.Windows.Forms.Label label_5_4;
        private System.Windows.Forms.Label label_4_4;
        private System.Windows.Forms.Label label_3_4;
        private System.Windows.Forms.Label label_2_4;
        private System.Windows.Forms.Label label_1_4;
        private System.Windows.Forms.Label label_6_5;
        private System.Windows.Forms.Label label_5_5;
        private System.Windows.Forms.Label label_4_5;
        private System.Windows.Forms.Label label_3_5;
        private System.Windows.Forms.Label label_2_5;
        private System.Windows.Forms.Label label_1_5;
        private System.Windows.Forms.OpenFileDialog openFileDialogMain;
        private System.Windows.Forms.SaveFileDialog saveFileDialogMain;
        private System.Windows.Forms.GroupBox groupBoxTree;
        private System.Windows.Forms.Button buttonQuit;
        public System.Windows.Forms.ComboBox comboBoxRepair;
        public System.Windows.Forms.TreeView treeViewTree;
        private System.Windows.Forms.Button buttonAbout;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripTree;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemDelete;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemCut;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemCopy;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemPaste;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemClear;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItemSeparator;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemAdd;
    }
}
