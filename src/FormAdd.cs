using System;
using System.Collections;
using System.Windows.Forms;

namespace ContractorsControl
{
    /// <summary>
    /// Добавление работы в выбранный цех
    /// </summary>
    public class FormAdd : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.TextBox textBoxName;
        private System.Windows.Forms.Label labelRepair;
        private System.Windows.Forms.ComboBox comboBoxRepair;
        private System.Windows.Forms.GroupBox groupBoxNote;
        private System.Windows.Forms.TextBox textBoxNote;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;

        /// <summary>
        /// Главная форма: её выбранный цех получает новую работу
        /// </summary>
        private FormMain frmMain;

        /// <summary>
        /// Инициализирует элементы формы
        /// </summary>
        private void InitializeComponent()
        {
            this.labelName = new System.Windows.Forms.Label();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.labelRepair = new System.Windows.Forms.Label();
            this.comboBoxRepair = new System.Windows.Forms.ComboBox();
            this.groupBoxNote = new System.Windows.Forms.GroupBox();
            this.textBoxNote = new System.Windows.Forms.TextBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.groupBoxNote.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.labelName.Location = new System.Drawing.Point(12, 15);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(83, 13);
            this.labelName.TabIndex = 0;
            this.labelName.Text = "Наименование";
            // 
            // textBoxName
            // 
            this.textBoxName.Location = new System.Drawing.Point(101, 12);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(321, 20);
            this.textBoxName.TabIndex = 1;
            // 
            // labelRepair
            // 
            this.labelRepair.AutoSize = true;
            this.labelRepair.Location = new System.Drawing.Point(12, 41);
            this.labelRepair.Name = "labelRepair";
            this.labelRepair.Size = new System.Drawing.Size(72, 13);
            this.labelRepair.TabIndex = 2;
            this.labelRepair.Text = "Вид ремонта";
            // 
            // comboBoxRepair
            // 
            this.comboBoxRepair.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRepair.FormattingEnabled = true;
            this.comboBoxRepair.Location = new System.Drawing.Point(101, 38);
            this.comboBoxRepair.Name = "comboBoxRepair";
            this.comboBoxRepair.Size = new System.Drawing.Size(321, 21);
            this.comboBoxRepair.TabIndex = 3;
            // 
            // groupBoxNote
            // 
            this.groupBoxNote.Controls.Add(this.textBoxNote);
            this.groupBoxNote.Location = new System.Drawing.Point(12, 65);
            this.groupBoxNote.Name = "groupBoxNote";
            this.groupBoxNote.Size = new System.Drawing.Size(410, 120);
            this.groupBoxNote.TabIndex = 4;
            this.groupBoxNote.TabStop = false;
            this.groupBoxNote.Text = "Примечание";
            // 
            // textBoxNote
            // 
            this.textBoxNote.Location = new System.Drawing.Point(6, 19);
            this.textBoxNote.Multiline = true;
            this.textBoxNote.Name = "textBoxNote";
            this.textBoxNote.Size = new System.Drawing.Size(398, 95);
            this.textBoxNote.TabIndex = 0;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(266, 191);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 5;
            this.buttonOK.Text = "&Добавить";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(347, 191);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 6;
            this.buttonCancel.Text = "&Отмена";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // FormAdd
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(434, 226);
            this.Controls.Add(this.labelName);
            this.Controls.Add(this.textBoxName);
            this.Controls.Add(this.labelRepair);
            this.Controls.Add(this.comboBoxRepair);
            this.Controls.Add(this.groupBoxNote);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAdd";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Учёт подрядчиков: Добавление работы";
            this.groupBoxNote.ResumeLayout(false);
            this.groupBoxNote.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Конструктор формы добавления работы
        /// </summary>
        /// <param name="frmmain">ссылка на главную форму</param>
        public FormAdd(FormMain frmmain)
        {
            InitializeComponent();
            frmMain = frmmain;
            // виды ремонта - те же, что и в главной форме, выбран первый
            foreach (object repair in frmMain.comboBoxRepair.Items)
                comboBoxRepair.Items.Add(repair);
            if (comboBoxRepair.Items.Count > 0)
                comboBoxRepair.SelectedIndex = 0;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (textBoxName.Text == "")
            {
                MessageBox.Show("Отсутствует наименование работы. Для добавления работы задайте её наименование.", "Учёт подрядчиков", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            TreeNode node = new TreeNode(textBoxName.Text);
            FormMain.Work work = new FormMain.Work();
            work.Repair = comboBoxRepair.SelectedIndex;
            work.Note = textBoxNote.Text;
            node.Tag = work;
            // по подрядчику на узел, у каждого по "0" на каждый день месяца, как их строит LoadFile
            int daycount = ((FormMain.Month)frmMain.Monthes[frmMain.FileMonth]).DaysCount;
            foreach (object contractor in frmMain.Contractors)
            {
                TreeNode subnode = new TreeNode(contractor.ToString());
                ArrayList arrangement = new ArrayList();
                for (int i = 0; i < daycount; i++)
                    arrangement.Add("0");
                subnode.Tag = arrangement;
                node.Nodes.Add(subnode);
            }
            frmMain.treeViewTree.SelectedNode.Nodes.Add(node);
            frmMain.treeViewTree.SelectedNode.Expand();
            DialogResult = DialogResult.OK;
        }
    }
}
