/*
 * Edits report templates kept in Templates.xml beside the executable, and opens a report selector
 * with the settings now on screen. Load bounds both day spinners by the current month's day count,
 * then parses the file into Templates and the combo box in the same order, so one index names the
 * same template in both lists. Choosing a template copies its values into the controls. Save takes
 * a snapshot of the controls through CreateTemplate, replaces or appends it, and rewrites the
 * whole file. Delete removes a template and rewrites the file. CheckPeriods runs after every
 * spinner change and keeps the begin day no later than the end day.
 */
using System;
using System.IO;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;
namespace ContractorsControl
{
    /// <summary>
    /// Конструктор отчётов по ремонтам
    /// </summary>
    public class FormReportConstructor : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.Label labelTemplate;
        private System.Windows.Forms.Button buttonDelete;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.TabControl tabControlReport;
        private System.Windows.Forms.TabPage tabPageVises;
        private System.Windows.Forms.TabPage tabPageTitle;
        private System.Windows.Forms.TabPage tabPageHeader;
        private System.Windows.Forms.TabPage tabPageData;
        private System.Windows.Forms.TabPage tabPageTotal;
        private System.Windows.Forms.Label labelPerson;
        private System.Windows.Forms.Label labelPost;
        private System.Windows.Forms.GroupBox groupBoxSubtitle;
        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.GroupBox groupBoxStructure;
        private System.Windows.Forms.RadioButton radioButtonDate;
        private System.Windows.Forms.GroupBox groupBoxPeriod;
        private System.Windows.Forms.Label labelEnd;
        private System.Windows.Forms.Label labelBegin;
        private System.Windows.Forms.ComboBox comboBoxTemplate;
        /// <summary>
        /// This field and the other public controls can be read by any class that holds this form.
        /// CreateTemplate reads these same controls to build a template.
        /// </summary>
        public System.Windows.Forms.TextBox textBoxName;
        public System.Windows.Forms.CheckBox checkBoxAdjust;
        public System.Windows.Forms.CheckBox checkBoxConfirm;
        public System.Windows.Forms.CheckBox checkBoxSign;
        public System.Windows.Forms.TextBox textBoxAdjustPerson;
        public System.Windows.Forms.TextBox textBoxAdjustPost;
        public System.Windows.Forms.TextBox textBoxConfirmPerson;
        public System.Windows.Forms.TextBox textBoxConfirmPost;
        public System.Windows.Forms.TextBox textBoxSignPerson;
        public System.Windows.Forms.TextBox textBoxSignPost;
        public System.Windows.Forms.TextBox textBoxSubtitle;
        public System.Windows.Forms.CheckBox checkBoxNote;

        private System.ComponentModel.IContainer components;


        public System.Windows.Forms.CheckBox checkBoxSum;
        public System.Windows.Forms.CheckBox checkBoxRepair;
        public System.Windows.Forms.RadioButton radioButtonContractor;
        public System.Windows.Forms.NumericUpDown numericUpDownEnd;
        public System.Windows.Forms.NumericUpDown numericUpDownBegin;
        public System.Windows.Forms.CheckBox checkBoxFlooding;
        public System.Windows.Forms.CheckBox checkBoxEnterprises;
        public System.Windows.Forms.CheckBox checkBoxDepartments;
        public System.Windows.Forms.CheckBox checkBoxCategories;
        public System.Windows.Forms.CheckBox checkBoxTotal;
        public System.Windows.Forms.CheckBox checkBoxRepairStrings;

        /// <summary>
        /// Main form passed to the constructor. Load reads the month's day count from it, and
        /// buttonOK_Click passes it on to the report selector.
        /// </summary>
        private FormMain frmMain;
        /// <summary>
        /// Представляет список структур шаблонов отчётов из файла Templates.xml
        /// </summary>
        public ArrayList Templates;
        /// <summary>
        /// Структура подписывающего лица
        /// </summary>
        public struct Person
        {
            /// <summary>
            /// False means the visa is left out. The loader leaves such a slot as a default Person
            /// whose Name and Post are null, while CreateTemplate stores empty strings instead.
            /// </summary>
            public bool Include;
            public string Post;
            public string Name;
        }
        /// <summary>
        /// Структура шаблона отчётов
        /// </summary>
        public struct Template
        {
            /// <summary>
            /// Shown in the combo box and used as the key for overwrite on save and for deletion.
            /// Matching is exact, case-sensitive string equality.
            /// </summary>
            public string Name;
            /// <summary>
            /// Comes from a multiline text box, so it can hold line breaks; SaveTemplates encodes
            /// them as character references.
            /// </summary>
            public string Subtitle;
            public bool Repair;
            public bool RepairStrings;
            /// <summary>
            /// True corresponds to radioButtonContractor and false to radioButtonDate.
            /// </summary>
            public bool ContractorsInColls;
            public bool Note;
            /// <summary>
            /// Day of the month, from 1 to 31. When a template is selected or its report is made,
            /// the value is fitted to the current month's range.
            /// </summary>
            public int PeriodBegin;
            /// <summary>
            /// Last day of the period, in the same 1 to 31 range. Selecting a template caps it at
            /// the month's day count, and CheckPeriods pulls the begin day back if the begin ends
            /// up later.
            /// </summary>
            public int PeriodEnd;
            public bool Flooding;
            /// <summary>
            /// Bound to checkBoxSum. The four TotalBy fields below map to the departments,
            /// enterprises, total and categories check boxes.
            /// </summary>
            public bool TotalByWork;
            public bool TotalByDepartments;
            public bool TotalByEnterprises;
            public bool TotalByTotal;
            public bool TotalByCategories;
            /// <summary>
            /// Always holds three boxed Person values in the order sign, confirm, adjust. The
            /// loader, CreateTemplate, the selection handler and SaveTemplates all depend on
            /// indexes 0, 1 and 2 meaning these roles.
            /// </summary>
            public ArrayList Vises;
        }
        /// <summary>
        /// Освобождает ресурсы формы
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are released only when the form is disposed explicitly, not from a
            // finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Инициализирует элементы формы
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( FormReportConstructor ) );
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.labelTemplate = new System.Windows.Forms.Label();
            this.comboBoxTemplate = new System.Windows.Forms.ComboBox();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.buttonSave = new System.Windows.Forms.Button();
            this.tabControlReport = new System.Windows.Forms.TabControl();
            this.tabPageTitle = new System.Windows.Forms.TabPage();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.groupBoxSubtitle = new System.Windows.Forms.GroupBox();
            this.textBoxSubtitle = new System.Windows.Forms.TextBox();
            this.labelName = new System.Windows.Forms.Label();
            this.tabPageHeader = new System.Windows.Forms.TabPage();
            this.checkBoxRepairStrings = new System.Windows.Forms.CheckBox();
            this.groupBoxStructure = new System.Windows.Forms.GroupBox();
            this.radioButtonDate = new System.Windows.Forms.RadioButton();
            this.radioButtonContractor = new System.Windows.Forms.RadioButton();
            this.checkBoxNote = new System.Windows.Forms.CheckBox();
            this.checkBoxSum = new System.Windows.Forms.CheckBox();
            this.checkBoxRepair = new System.Windows.Forms.CheckBox();
            this.tabPageData = new System.Windows.Forms.TabPage();
            this.groupBoxPeriod = new System.Windows.Forms.GroupBox();
            this.labelEnd = new System.Windows.Forms.Label();
            this.labelBegin = new System.Windows.Forms.Label();
            this.numericUpDownEnd = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownBegin = new System.Windows.Forms.NumericUpDown();
            this.checkBoxFlooding = new System.Windows.Forms.CheckBox();
            this.tabPageTotal = new System.Windows.Forms.TabPage();
            this.checkBoxCategories = new System.Windows.Forms.CheckBox();
            this.checkBoxTotal = new System.Windows.Forms.CheckBox();
            this.checkBoxEnterprises = new System.Windows.Forms.CheckBox();
            this.checkBoxDepartments = new System.Windows.Forms.CheckBox();
            this.tabPageVises = new System.Windows.Forms.TabPage();
            this.textBoxAdjustPerson = new System.Windows.Forms.TextBox();
            this.textBoxAdjustPost = new System.Windows.Forms.TextBox();
            this.textBoxConfirmPerson = new System.Windows.Forms.TextBox();
            this.textBoxConfirmPost = new System.Windows.Forms.TextBox();
            this.textBoxSignPerson = new System.Windows.Forms.TextBox();
            this.textBoxSignPost = new System.Windows.Forms.TextBox();
            this.checkBoxAdjust = new System.Windows.Forms.CheckBox();
            this.checkBoxConfirm = new System.Windows.Forms.CheckBox();
            this.checkBoxSign = new System.Windows.Forms.CheckBox();
            this.labelPerson = new System.Windows.Forms.Label();
            this.labelPost = new System.Windows.Forms.Label();
            this.tabControlReport.SuspendLayout();
            this.tabPageTitle.SuspendLayout();
            this.groupBoxSubtitle.SuspendLayout();
            this.tabPageHeader.SuspendLayout();
            this.groupBoxStructure.SuspendLayout();
            this.tabPageData.SuspendLayout();
            this.groupBoxPeriod.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBegin)).BeginInit();
            this.tabPageTotal.SuspendLayout();
            this.tabPageVises.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point( 464, 381 );
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size( 75, 23 );
            this.buttonOK.TabIndex = 4;
            this.buttonOK.Text = "&Применить";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler( this.buttonOK_Click );
            // 
            // buttonClose
            // 
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonClose.Location = new System.Drawing.Point( 545, 381 );
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size( 75, 23 );
            this.buttonClose.TabIndex = 5;
            this.buttonClose.Text = "&Закрыть";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler( this.buttonClose_Click );
            // 
            // labelTemplate
            // 
            this.labelTemplate.AutoSize = true;
            this.labelTemplate.Location = new System.Drawing.Point( 12, 15 );
            this.labelTemplate.Name = "labelTemplate";
            this.labelTemplate.Size = new System.Drawing.Size( 46, 13 );
            this.labelTemplate.TabIndex = 2;
            this.labelTemplate.Text = "Шаблон";
            // 
            // comboBoxTemplate
            // 
            this.comboBoxTemplate.FormattingEnabled = true;
            this.comboBoxTemplate.Location = new System.Drawing.Point( 64, 12 );
            this.comboBoxTemplate.Name = "comboBoxTemplate";
            this.comboBoxTemplate.Size = new System.Drawing.Size( 394, 21 );
            this.comboBoxTemplate.TabIndex = 0;
            this.comboBoxTemplate.SelectedIndexChanged += new System.EventHandler( this.comboBoxTemplate_SelectedIndexChanged );
            // 
            // buttonDelete
            // 
            this.buttonDelete.Location = new System.Drawing.Point( 545, 12 );
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size( 75, 23 );
            this.buttonDelete.TabIndex = 2;
            this.buttonDelete.Text = "&Удалить";
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Click += new System.EventHandler( this.buttonDelete_Click );
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point( 464, 12 );
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size( 75, 23 );
            this.buttonSave.TabIndex = 1;
            this.buttonSave.Text = "&Сохранить";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler( this.buttonSave_Click );
            // 
            // tabControlReport
            // 
            this.tabControlReport.Controls.Add( this.tabPageTitle );
            this.tabControlReport.Controls.Add( this.tabPageHeader );
            this.tabControlReport.Controls.Add( this.tabPageData );
            this.tabControlReport.Controls.Add( this.tabPageTotal );
            this.tabControlReport.Controls.Add( this.tabPageVises );
            this.tabControlReport.Location = new System.Drawing.Point( 12, 41 );
            this.tabControlReport.Name = "tabControlReport";
            this.tabControlReport.SelectedIndex = 0;
            this.tabControlReport.Size = new System.Drawing.Size( 608, 334 );
            this.tabControlReport.TabIndex = 3;
            // 
            // tabPageTitle
            // 
            this.tabPageTitle.Controls.Add( this.textBoxName );
            this.tabPageTitle.Controls.Add( this.groupBoxSubtitle );
            this.tabPageTitle.Controls.Add( this.labelName );
            this.tabPageTitle.Location = new System.Drawing.Point( 4, 22 );
            this.tabPageTitle.Name = "tabPageTitle";
            this.tabPageTitle.Padding = new System.Windows.Forms.Padding( 3 );
            this.tabPageTitle.Size = new System.Drawing.Size( 600, 308 );
            this.tabPageTitle.TabIndex = 1;
            this.tabPageTitle.Text = "Заголовок";
            this.tabPageTitle.UseVisualStyleBackColor = true;
            // 
            // textBoxName
            // 
            this.textBoxName.Location = new System.Drawing.Point( 200, 43 );
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size( 350, 20 );
            this.textBoxName.TabIndex = 0;
            // 
            // groupBoxSubtitle
            // 
            this.groupBoxSubtitle.Controls.Add( this.textBoxSubtitle );
            this.groupBoxSubtitle.Location = new System.Drawing.Point( 50, 100 );
            this.groupBoxSubtitle.Name = "groupBoxSubtitle";
            this.groupBoxSubtitle.Size = new System.Drawing.Size( 500, 150 );
            this.groupBoxSubtitle.TabIndex = 1;
            this.groupBoxSubtitle.TabStop = false;
            this.groupBoxSubtitle.Text = "Подзаголовок";
            // 
            // textBoxSubtitle
            // 
            this.textBoxSubtitle.Location = new System.Drawing.Point( 6, 19 );
            this.textBoxSubtitle.Multiline = true;
            this.textBoxSubtitle.Name = "textBoxSubtitle";
            this.textBoxSubtitle.Size = new System.Drawing.Size( 488, 125 );
            this.textBoxSubtitle.TabIndex = 0;
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.labelName.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 204 ) ) );
            this.labelName.Location = new System.Drawing.Point( 53, 46 );
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size( 138, 13 );
            this.labelName.TabIndex = 0;
            this.labelName.Text = "Наименование отчёта";
            // 
            // tabPageHeader
            // 
            this.tabPageHeader.Controls.Add( this.checkBoxRepairStrings );
            this.tabPageHeader.Controls.Add( this.groupBoxStructure );
            this.tabPageHeader.Controls.Add( this.checkBoxNote );
            this.tabPageHeader.Controls.Add( this.checkBoxSum );
            this.tabPageHeader.Controls.Add( this.checkBoxRepair );
            this.tabPageHeader.Location = new System.Drawing.Point( 4, 22 );
            this.tabPageHeader.Name = "tabPageHeader";
            this.tabPageHeader.Size = new System.Drawing.Size( 600, 308 );
            this.tabPageHeader.TabIndex = 2;
            this.tabPageHeader.Text = "Шапка";
            this.tabPageHeader.UseVisualStyleBackColor = true;
            // 
            // checkBoxRepairStrings
            // 
            this.checkBoxRepairStrings.AutoSize = true;
            this.checkBoxRepairStrings.Checked = true;
            this.checkBoxRepairStrings.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxRepairStrings.Location = new System.Drawing.Point( 402, 35 );
            this.checkBoxRepairStrings.Name = "checkBoxRepairStrings";
            this.checkBoxRepairStrings.Size = new System.Drawing.Size( 148, 17 );
            this.checkBoxRepairStrings.TabIndex = 2;
            this.checkBoxRepairStrings.Text = "Подписи строк ремонта";
            this.checkBoxRepairStrings.UseVisualStyleBackColor = true;
            // 
            // groupBoxStructure
            // 
            this.groupBoxStructure.Controls.Add( this.radioButtonDate );
            this.groupBoxStructure.Controls.Add( this.radioButtonContractor );
            this.groupBoxStructure.Location = new System.Drawing.Point( 50, 85 );
            this.groupBoxStructure.Name = "groupBoxStructure";
            this.groupBoxStructure.Size = new System.Drawing.Size( 500, 75 );
            this.groupBoxStructure.TabIndex = 1;
            this.groupBoxStructure.TabStop = false;
            this.groupBoxStructure.Text = "Структура отчёта";
            // 
            // radioButtonDate
            // 
            this.radioButtonDate.AutoSize = true;
            this.radioButtonDate.Location = new System.Drawing.Point( 260, 30 );
            this.radioButtonDate.Name = "radioButtonDate";
            this.radioButtonDate.Size = new System.Drawing.Size( 228, 17 );
            this.radioButtonDate.TabIndex = 1;
            this.radioButtonDate.Text = "Даты в столбцах, подрядчики в строках";
            this.radioButtonDate.UseVisualStyleBackColor = true;
            // 
            // radioButtonContractor
            // 
            this.radioButtonContractor.AutoSize = true;
            this.radioButtonContractor.Checked = true;
            this.radioButtonContractor.Location = new System.Drawing.Point( 20, 30 );
            this.radioButtonContractor.Name = "radioButtonContractor";
            this.radioButtonContractor.Size = new System.Drawing.Size( 227, 17 );
            this.radioButtonContractor.TabIndex = 0;
            this.radioButtonContractor.TabStop = true;
            this.radioButtonContractor.Text = "Подрядчики в столбцах, даты в строках";
            this.radioButtonContractor.UseVisualStyleBackColor = true;
            // 
            // checkBoxNote
            // 
            this.checkBoxNote.AutoSize = true;
            this.checkBoxNote.Checked = true;
            this.checkBoxNote.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxNote.Location = new System.Drawing.Point( 250, 250 );
            this.checkBoxNote.Name = "checkBoxNote";
            this.checkBoxNote.Size = new System.Drawing.Size( 89, 17 );
            this.checkBoxNote.TabIndex = 3;
            this.checkBoxNote.Text = "Примечания";
            this.checkBoxNote.UseVisualStyleBackColor = true;
            // 
            // checkBoxSum
            // 
            this.checkBoxSum.AutoSize = true;
            this.checkBoxSum.Location = new System.Drawing.Point( 175, 200 );
            this.checkBoxSum.Name = "checkBoxSum";
            this.checkBoxSum.Size = new System.Drawing.Size( 248, 17 );
            this.checkBoxSum.TabIndex = 2;
            this.checkBoxSum.Text = "Всего (подсчёт итоговых данных по работе)";
            this.checkBoxSum.UseVisualStyleBackColor = true;
            // 
            // checkBoxRepair
            // 
            this.checkBoxRepair.AutoSize = true;
            this.checkBoxRepair.Checked = true;
            this.checkBoxRepair.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxRepair.Location = new System.Drawing.Point( 50, 35 );
            this.checkBoxRepair.Name = "checkBoxRepair";
            this.checkBoxRepair.Size = new System.Drawing.Size( 91, 17 );
            this.checkBoxRepair.TabIndex = 0;
            this.checkBoxRepair.Text = "Вид ремонта";
            this.checkBoxRepair.UseVisualStyleBackColor = true;
            // 
            // tabPageData
            // 
            this.tabPageData.Controls.Add( this.groupBoxPeriod );
            this.tabPageData.Controls.Add( this.checkBoxFlooding );
            this.tabPageData.Location = new System.Drawing.Point( 4, 22 );
            this.tabPageData.Name = "tabPageData";
            this.tabPageData.Size = new System.Drawing.Size( 600, 308 );
            this.tabPageData.TabIndex = 3;
            this.tabPageData.Text = "Данные";
            this.tabPageData.UseVisualStyleBackColor = true;
            // 
            // groupBoxPeriod
            // 
            this.groupBoxPeriod.Controls.Add( this.labelEnd );
            this.groupBoxPeriod.Controls.Add( this.labelBegin );
            this.groupBoxPeriod.Controls.Add( this.numericUpDownEnd );
            this.groupBoxPeriod.Controls.Add( this.numericUpDownBegin );
            this.groupBoxPeriod.Location = new System.Drawing.Point( 50, 65 );
            this.groupBoxPeriod.Name = "groupBoxPeriod";
            this.groupBoxPeriod.Size = new System.Drawing.Size( 500, 100 );
            this.groupBoxPeriod.TabIndex = 0;
            this.groupBoxPeriod.TabStop = false;
            this.groupBoxPeriod.Text = "Период, дни месяца";
            // 
            // labelEnd
            // 
            this.labelEnd.AutoSize = true;
            this.labelEnd.Location = new System.Drawing.Point( 270, 45 );
            this.labelEnd.Name = "labelEnd";
            this.labelEnd.Size = new System.Drawing.Size( 38, 13 );
            this.labelEnd.TabIndex = 3;
            this.labelEnd.Text = "Конец";
            // 
            // labelBegin
            // 
            this.labelBegin.AutoSize = true;
            this.labelBegin.Location = new System.Drawing.Point( 20, 45 );
            this.labelBegin.Name = "labelBegin";
            this.labelBegin.Size = new System.Drawing.Size( 44, 13 );
            this.labelBegin.TabIndex = 2;
            this.labelBegin.Text = "Начало";
            // 
            // numericUpDownEnd
            // 
            this.numericUpDownEnd.Location = new System.Drawing.Point( 330, 43 );
            this.numericUpDownEnd.Maximum = new decimal( new int[] {
            31,
            0,
            0,
            0} );
            this.numericUpDownEnd.Minimum = new decimal( new int[] {
            1,
            0,
            0,
            0} );
            this.numericUpDownEnd.Name = "numericUpDownEnd";
            this.numericUpDownEnd.Size = new System.Drawing.Size( 145, 20 );
            this.numericUpDownEnd.TabIndex = 1;
            this.numericUpDownEnd.Value = new decimal( new int[] {
            28,
            0,
            0,
            0} );
            this.numericUpDownEnd.ValueChanged += new System.EventHandler( this.numericUpDownEnd_ValueChanged );
            // 
            // numericUpDownBegin
            // 
            this.numericUpDownBegin.Location = new System.Drawing.Point( 80, 43 );
            this.numericUpDownBegin.Maximum = new decimal( new int[] {
            31,
            0,
            0,
            0} );
            this.numericUpDownBegin.Minimum = new decimal( new int[] {
            1,
            0,
            0,
            0} );
            this.numericUpDownBegin.Name = "numericUpDownBegin";
            this.numericUpDownBegin.Size = new System.Drawing.Size( 145, 20 );
            this.numericUpDownBegin.TabIndex = 0;
            this.numericUpDownBegin.Value = new decimal( new int[] {
            1,
            0,
            0,
            0} );
            this.numericUpDownBegin.ValueChanged += new System.EventHandler( this.numericUpDownBegin_ValueChanged );
            // 
            // checkBoxFlooding
            // 
            this.checkBoxFlooding.AutoSize = true;
            this.checkBoxFlooding.Location = new System.Drawing.Point( 225, 225 );
            this.checkBoxFlooding.Name = "checkBoxFlooding";
            this.checkBoxFlooding.Size = new System.Drawing.Size( 153, 17 );
            this.checkBoxFlooding.TabIndex = 1;
            this.checkBoxFlooding.Text = "Заливка значащих ячеек";
            this.checkBoxFlooding.UseVisualStyleBackColor = true;
            // 
            // tabPageTotal
            // 
            this.tabPageTotal.Controls.Add( this.checkBoxCategories );
            this.tabPageTotal.Controls.Add( this.checkBoxTotal );
            this.tabPageTotal.Controls.Add( this.checkBoxEnterprises );
            this.tabPageTotal.Controls.Add( this.checkBoxDepartments );
            this.tabPageTotal.Location = new System.Drawing.Point( 4, 22 );
            this.tabPageTotal.Name = "tabPageTotal";
            this.tabPageTotal.Size = new System.Drawing.Size( 600, 308 );
            this.tabPageTotal.TabIndex = 4;
            this.tabPageTotal.Text = "Итоги";
            this.tabPageTotal.UseVisualStyleBackColor = true;
            // 
            // checkBoxCategories
            // 
            this.checkBoxCategories.AutoSize = true;
            this.checkBoxCategories.Location = new System.Drawing.Point( 150, 240 );
            this.checkBoxCategories.Name = "checkBoxCategories";
            this.checkBoxCategories.Size = new System.Drawing.Size( 295, 17 );
            this.checkBoxCategories.TabIndex = 3;
            this.checkBoxCategories.Text = "По категориям (одинаковым строкам одной работы)";
            this.checkBoxCategories.UseVisualStyleBackColor = true;
            // 
            // checkBoxTotal
            // 
            this.checkBoxTotal.AutoSize = true;
            this.checkBoxTotal.Checked = true;
            this.checkBoxTotal.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxTotal.Location = new System.Drawing.Point( 200, 180 );
            this.checkBoxTotal.Name = "checkBoxTotal";
            this.checkBoxTotal.Size = new System.Drawing.Size( 191, 17 );
            this.checkBoxTotal.TabIndex = 2;
            this.checkBoxTotal.Text = "По всем структурным единицам";
            this.checkBoxTotal.UseVisualStyleBackColor = true;
            // 
            // checkBoxEnterprises
            // 
            this.checkBoxEnterprises.AutoSize = true;
            this.checkBoxEnterprises.Checked = true;
            this.checkBoxEnterprises.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxEnterprises.Location = new System.Drawing.Point( 245, 120 );
            this.checkBoxEnterprises.Name = "checkBoxEnterprises";
            this.checkBoxEnterprises.Size = new System.Drawing.Size( 116, 17 );
            this.checkBoxEnterprises.TabIndex = 1;
            this.checkBoxEnterprises.Text = "По предприятиям";
            this.checkBoxEnterprises.UseVisualStyleBackColor = true;
            // 
            // checkBoxDepartments
            // 
            this.checkBoxDepartments.AutoSize = true;
            this.checkBoxDepartments.Checked = true;
            this.checkBoxDepartments.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxDepartments.Location = new System.Drawing.Point( 265, 58 );
            this.checkBoxDepartments.Name = "checkBoxDepartments";
            this.checkBoxDepartments.Size = new System.Drawing.Size( 74, 17 );
            this.checkBoxDepartments.TabIndex = 0;
            this.checkBoxDepartments.Text = "По цехам";
            this.checkBoxDepartments.UseVisualStyleBackColor = true;
            // 
            // tabPageVises
            // 
            this.tabPageVises.Controls.Add( this.textBoxAdjustPerson );
            this.tabPageVises.Controls.Add( this.textBoxAdjustPost );
            this.tabPageVises.Controls.Add( this.textBoxConfirmPerson );
            this.tabPageVises.Controls.Add( this.textBoxConfirmPost );
            this.tabPageVises.Controls.Add( this.textBoxSignPerson );
            this.tabPageVises.Controls.Add( this.textBoxSignPost );
            this.tabPageVises.Controls.Add( this.checkBoxAdjust );
            this.tabPageVises.Controls.Add( this.checkBoxConfirm );
            this.tabPageVises.Controls.Add( this.checkBoxSign );
            this.tabPageVises.Controls.Add( this.labelPerson );
            this.tabPageVises.Controls.Add( this.labelPost );
            this.tabPageVises.Location = new System.Drawing.Point( 4, 22 );
            this.tabPageVises.Name = "tabPageVises";
            this.tabPageVises.Padding = new System.Windows.Forms.Padding( 3 );
            this.tabPageVises.Size = new System.Drawing.Size( 600, 308 );
            this.tabPageVises.TabIndex = 0;
            this.tabPageVises.Text = "Визы";
            this.tabPageVises.UseVisualStyleBackColor = true;
            // 
            // textBoxAdjustPerson
            // 
            this.textBoxAdjustPerson.Enabled = false;
            this.textBoxAdjustPerson.Location = new System.Drawing.Point( 429, 197 );
            this.textBoxAdjustPerson.Name = "textBoxAdjustPerson";
            this.textBoxAdjustPerson.Size = new System.Drawing.Size( 151, 20 );
            this.textBoxAdjustPerson.TabIndex = 8;
            // 
            // textBoxAdjustPost
            // 
            this.textBoxAdjustPost.Enabled = false;
            this.textBoxAdjustPost.Location = new System.Drawing.Point( 131, 197 );
            this.textBoxAdjustPost.Name = "textBoxAdjustPost";
            this.textBoxAdjustPost.Size = new System.Drawing.Size( 292, 20 );
            this.textBoxAdjustPost.TabIndex = 7;
            // 
            // textBoxConfirmPerson
            // 
            this.textBoxConfirmPerson.Enabled = false;
            this.textBoxConfirmPerson.Location = new System.Drawing.Point( 429, 147 );
            this.textBoxConfirmPerson.Name = "textBoxConfirmPerson";
            this.textBoxConfirmPerson.Size = new System.Drawing.Size( 151, 20 );
            this.textBoxConfirmPerson.TabIndex = 5;
            // 
            // textBoxConfirmPost
            // 
            this.textBoxConfirmPost.Enabled = false;
            this.textBoxConfirmPost.Location = new System.Drawing.Point( 131, 147 );
            this.textBoxConfirmPost.Name = "textBoxConfirmPost";
            this.textBoxConfirmPost.Size = new System.Drawing.Size( 292, 20 );
            this.textBoxConfirmPost.TabIndex = 4;
            // 
            // textBoxSignPerson
            // 
            this.textBoxSignPerson.Location = new System.Drawing.Point( 429, 96 );
            this.textBoxSignPerson.Name = "textBoxSignPerson";
            this.textBoxSignPerson.Size = new System.Drawing.Size( 151, 20 );
            this.textBoxSignPerson.TabIndex = 2;
            // 
            // textBoxSignPost
            // 
            this.textBoxSignPost.Location = new System.Drawing.Point( 131, 96 );
            this.textBoxSignPost.Name = "textBoxSignPost";
            this.textBoxSignPost.Size = new System.Drawing.Size( 292, 20 );
            this.textBoxSignPost.TabIndex = 1;
            // 
            // checkBoxAdjust
            // 
            this.checkBoxAdjust.AutoSize = true;
            this.checkBoxAdjust.Location = new System.Drawing.Point( 20, 200 );
            this.checkBoxAdjust.Name = "checkBoxAdjust";
            this.checkBoxAdjust.Size = new System.Drawing.Size( 105, 17 );
            this.checkBoxAdjust.TabIndex = 6;
            this.checkBoxAdjust.Text = "Согласовывает";
            this.checkBoxAdjust.UseVisualStyleBackColor = true;
            this.checkBoxAdjust.CheckedChanged += new System.EventHandler( this.checkBoxAdjust_CheckedChanged );
            // 
            // checkBoxConfirm
            // 
            this.checkBoxConfirm.AutoSize = true;
            this.checkBoxConfirm.Location = new System.Drawing.Point( 20, 150 );
            this.checkBoxConfirm.Name = "checkBoxConfirm";
            this.checkBoxConfirm.Size = new System.Drawing.Size( 88, 17 );
            this.checkBoxConfirm.TabIndex = 3;
            this.checkBoxConfirm.Text = "Утверждает";
            this.checkBoxConfirm.UseVisualStyleBackColor = true;
            this.checkBoxConfirm.CheckedChanged += new System.EventHandler( this.checkBoxConfirm_CheckedChanged );
            // 
            // checkBoxSign
            // 
            this.checkBoxSign.AutoSize = true;
            this.checkBoxSign.Checked = true;
            this.checkBoxSign.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxSign.Location = new System.Drawing.Point( 20, 100 );
            this.checkBoxSign.Name = "checkBoxSign";
            this.checkBoxSign.Size = new System.Drawing.Size( 95, 17 );
            this.checkBoxSign.TabIndex = 0;
            this.checkBoxSign.Text = "Подписывает";
            this.checkBoxSign.UseVisualStyleBackColor = true;
            this.checkBoxSign.CheckedChanged += new System.EventHandler( this.checkBoxSign_CheckedChanged );
            // 
            // labelPerson
            // 
            this.labelPerson.AutoSize = true;
            this.labelPerson.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 204 ) ) );
            this.labelPerson.Location = new System.Drawing.Point( 478, 50 );
            this.labelPerson.Name = "labelPerson";
            this.labelPerson.Size = new System.Drawing.Size( 34, 13 );
            this.labelPerson.TabIndex = 4;
            this.labelPerson.Text = "ФИО";
            // 
            // labelPost
            // 
            this.labelPost.AutoSize = true;
            this.labelPost.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 204 ) ) );
            this.labelPost.Location = new System.Drawing.Point( 245, 50 );
            this.labelPost.Name = "labelPost";
            this.labelPost.Size = new System.Drawing.Size( 65, 13 );
            this.labelPost.TabIndex = 3;
            this.labelPost.Text = "Должность";
            // 
            // FormReportConstructor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 632, 416 );
            this.Controls.Add( this.tabControlReport );
            this.Controls.Add( this.buttonSave );
            this.Controls.Add( this.buttonDelete );
            this.Controls.Add( this.comboBoxTemplate );
            this.Controls.Add( this.labelTemplate );
            this.Controls.Add( this.buttonClose );
            this.Controls.Add( this.buttonOK );
            this.Icon = ( (System.Drawing.Icon)( resources.GetObject( "$this.Icon" ) ) );
            this.Name = "FormReportConstructor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Учёт подрядчиков: Конструктор отчётов";
            this.Load += new System.EventHandler( this.FormReportConstructor_Load );
            this.tabControlReport.ResumeLayout( false );
            this.tabPageTitle.ResumeLayout( false );
            this.tabPageTitle.PerformLayout();
            this.groupBoxSubtitle.ResumeLayout( false );
            this.groupBoxSubtitle.PerformLayout();
            this.tabPageHeader.ResumeLayout( false );
            this.tabPageHeader.PerformLayout();
            this.groupBoxStructure.ResumeLayout( false );
            this.groupBoxStructure.PerformLayout();
            this.tabPageData.ResumeLayout( false );
            this.tabPageData.PerformLayout();
            this.groupBoxPeriod.ResumeLayout( false );
            this.groupBoxPeriod.PerformLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.numericUpDownEnd ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.numericUpDownBegin ) ).EndInit();
            this.tabPageTotal.ResumeLayout( false );
            this.tabPageTotal.PerformLayout();
            this.tabPageVises.ResumeLayout( false );
            this.tabPageVises.PerformLayout();
            this.ResumeLayout( false );
            this.PerformLayout();
        }

        /// <summary>
        /// Конструктор формы создания и редактирования шаблонов отчётов
        /// </summary>
        /// <param name="frmmain">Ссылка на главную форму</param>
        public FormReportConstructor( FormMain frmmain )
        {
            // The controls must exist before the fields are set. Templates starts empty and is
            // filled only when Load runs, which also needs frmMain to be set already.
            InitializeComponent();
            frmMain = frmmain;
            Templates = new ArrayList();
        }
        private void FormReportConstructor_Load( object sender, EventArgs e )
        {
            // Both spinners get the same upper bound: the day count of the month entry
            // frmMain.Monthes[frmMain.FileMonth]. In a 30-day month Begin can range from 1 to 30.
            numericUpDownBegin.Maximum = Convert.ToDecimal( ( ( FormMain.Month ) frmMain.Monthes[frmMain.FileMonth] ).DaysCount );
            numericUpDownBegin.Value = numericUpDownBegin.Minimum;
            numericUpDownEnd.Maximum = numericUpDownBegin.Maximum;
            // End starts at the last day, so the default period is the whole month, for example 1
            // to 30. The begin day is set before End's bound moves, so the check that runs when
            // End changes passes.
            numericUpDownEnd.Value = numericUpDownEnd.Maximum;
            try
            {
                XmlDocument xmldoc = new XmlDocument();
                // With no resolver, external resources the file refers to, such as a DTD, are not
                // fetched.
                xmldoc.XmlResolver = null;
                xmldoc.Load( Application.StartupPath + @"\Templates.xml" );
                XmlNode root = xmldoc.DocumentElement;
                XmlNodeList nodelist = root.ChildNodes;
                foreach ( XmlNode node in nodelist )
                {
                    // Only a child of root named templates is read, and other children are
                    // skipped. Each templates element clears both lists first, so if there are
                    // several, the last one wins.
                    switch ( node.Name )
                    {
                        case "templates":
                            {
                                Templates.Clear();
                                comboBoxTemplate.Items.Clear();
                                // Every child of templates is read as a template whatever its
                                // element name, which is why the numbered names written by
                                // SaveTemplates load back. Each attribute is required. A missing
                                // one makes Attributes[...] null and the dereference throws; so
                                // does a Convert failure on a value that is not a boolean or an
                                // integer. Both land in the catch below.
                                foreach ( XmlNode subnode in node.ChildNodes )
                                {
                                    Template item = new Template();
                                    item.Name = subnode.Attributes["name"].Value;
                                    item.Subtitle = subnode.Attributes["subtitle"].Value;
                                    item.Repair = Convert.ToBoolean( subnode.Attributes["repair"].Value );
                                    item.RepairStrings = Convert.ToBoolean( subnode.Attributes["repairstrings"].Value );
                                    item.ContractorsInColls = Convert.ToBoolean( subnode.Attributes["contractorsincolls"].Value );
                                    item.Note = Convert.ToBoolean( subnode.Attributes["note"].Value );
                                    item.PeriodBegin = Convert.ToInt32( subnode.Attributes["periodbegin"].Value );
                                    item.PeriodEnd = Convert.ToInt32( subnode.Attributes["periodend"].Value );
                                    item.Flooding = Convert.ToBoolean( subnode.Attributes["flooding"].Value );
                                    item.TotalByWork = Convert.ToBoolean( subnode.Attributes["totalbywork"].Value );
                                    item.TotalByDepartments = Convert.ToBoolean( subnode.Attributes["totalbydepartments"].Value );
                                    item.TotalByEnterprises = Convert.ToBoolean( subnode.Attributes["totalbyenterprises"].Value );
                                    item.TotalByTotal = Convert.ToBoolean( subnode.Attributes["totalbytotal"].Value );
                                    item.TotalByCategories = Convert.ToBoolean( subnode.Attributes["totalbycategories"].Value );
                                    // All three slots start as a default Person with Include
                                    // false, so a template without a sign, confirm or adjust
                                    // element keeps that visa excluded.
                                    ArrayList viseslist = new ArrayList( 3 );
                                    for ( int d = 0 ; d < 3 ; d++ )
                                    {
                                        viseslist.Add( new Person() );
                                    }
                                    item.Vises = viseslist;
                                    foreach ( XmlNode xmlnode in subnode.ChildNodes )
                                    {
                                        // A child with any other name leaves pos at -1 and is
                                        // ignored. A repeated role element overwrites the earlier
                                        // one.
                                        int pos = -1;
                                        switch ( xmlnode.Name )
                                        {
                                            case "sign":
                                                pos = 0;
                                                break;
                                            case "confirm":
                                                pos = 1;
                                                break;
                                            case "adjust":
                                                pos = 2;
                                                break;
                                        }
                                        if ( pos != -1 )
                                        {
                                            Person person = new Person();
                                            person.Include = true;
                                            person.Name = xmlnode.Attributes["name"].Value;
                                            person.Post = xmlnode.Attributes["post"].Value;
                                            // Person is a struct, so the list stores a boxed copy
                                            // of it, made after all its fields are set.
                                            viseslist[pos] = person;
                                        }
                                    }
                                    // Adding to both lists in the same step keeps each index into
                                    // Templates equal to the combo index of the same template.
                                    Templates.Add( item );
                                    comboBoxTemplate.Items.Add( item.Name );
                                }
                                // With no templates there is nothing to choose or remove, so the
                                // combo box and the delete button are disabled.
                                if ( comboBoxTemplate.Items.Count == 0 )
                                {
                                    comboBoxTemplate.Enabled = false;
                                    buttonDelete.Enabled = false;
                                }
                                else
                                {
                                    comboBoxTemplate.Enabled = true;
                                    buttonDelete.Enabled = true;
                                }
                                break;
                            }
                    }
                }
                System.GC.Collect();
            }
            catch
            {
                // Any exception inside the try lands here, whether the file is missing, the XML is
                // malformed, or an attribute is missing or bad. The form closes itself after the
                // message.
                MessageBox.Show( "Отсутствует или поврежден файл шаблонов Templates.xml. Восстановите файл или обратитесь к администратору проекта. Приложение будет закрыто.", "Учёт подрядчиков", MessageBoxButtons.OK, MessageBoxIcon.Stop );
                Close();
            }
        }

        private void buttonSave_Click( object sender, EventArgs e )
        {
            // An empty name is refused, but a name made only of spaces passes this check.
            if ( textBoxName.Text == "" )
            {
                MessageBox.Show( "Отсутствует наименование отчёта. Для сохранения шаблона задайте наименование отчёта.", "Учёт подрядчиков", MessageBoxButtons.OK, MessageBoxIcon.Warning );
            }
            else
            {
                bool existlikes = false;
                int i;
                // Names are compared with the combo items by exact string equality. With no match
                // the loop ends with i equal to the item count before the append. With three
                // templates and a new name, i ends at 3, the index the new template then receives.
                for ( i = 0 ; i < comboBoxTemplate.Items.Count ; i++ )
                {
                    if ( textBoxName.Text == comboBoxTemplate.Items[i].ToString() )
                    {
                        if ( MessageBox.Show( string.Format( "Шаблон {0} уже существует. Изменить существующий шаблон?", textBoxName.Text ), "Учёт подрядчиков", MessageBoxButtons.YesNo, MessageBoxIcon.Question ) == DialogResult.Yes )
                        {
                            existlikes = true;
                            break;
                        }
                        else
                        {
                            // Declining the overwrite returns without saving, so the file and both
                            // lists stay unchanged.
                            return;
                        }
                    }
                }
                if ( existlikes )
                {
                    // Replacing at the same index keeps Templates aligned with the combo box. The
                    // combo item needs no change because its text is the name that matched.
                    Templates.RemoveAt( i );
                    Templates.Insert( i, CreateTemplate() );
                }
                else
                {
                    Template template = CreateTemplate();
                    Templates.Add( template );
                    comboBoxTemplate.Items.Add( template.Name );
                    comboBoxTemplate.Enabled = true;
                    buttonDelete.Enabled = true;
                }
                // The whole file is rewritten from Templates, so after this call the file matches
                // the list in memory.
                SaveTemplates();
                MessageBox.Show( "Шаблон успешно сохранён.", "Учёт подрядчиков", MessageBoxButtons.OK, MessageBoxIcon.Information );
                // Setting the index raises SelectedIndexChanged, which reloads every field from
                // the saved template: i is its index, for a new one as well.
                comboBoxTemplate.SelectedIndex = i;
            }
        }

        private void buttonDelete_Click( object sender, EventArgs e )
        {
            if ( MessageBox.Show( String.Format( "Вы действительно желаете безвозвратно удалить шаблон \"{0}\"", comboBoxTemplate.Text ), "Учёт подрядчиков", MessageBoxButtons.YesNo, MessageBoxIcon.Question ) == DialogResult.Yes )
            {
                // The template to remove is found by the text in the combo, and the first match is
                // taken. The same index is then removed from both lists to keep them aligned. With
                // no match nothing is removed, and the file stays as it is.
                int count = Templates.Count;
                for ( int i = 0 ; i < Templates.Count ; i++ )
                {
                    if ( ( (Template)Templates[i] ).Name == comboBoxTemplate.Text )
                    {
                        Templates.RemoveAt( i );
                        comboBoxTemplate.Items.RemoveAt( i );
                        break;
                    }
                }
                if ( Templates.Count == count )
                {
                    return;
                }
                System.GC.Collect();
                // The remaining templates are renumbered as they are written. Deleting the second
                // of three turns the old template_2 into template_1.
                SaveTemplates();
                MessageBox.Show( "Шаблон успешно удалён.", "Учёт подрядчиков", MessageBoxButtons.OK, MessageBoxIcon.Information );
            }
        }

        private void buttonOK_Click( object sender, EventArgs e )
        {
            // The selector is shown modally and disposed once it closes. It receives this form,
            // whose public controls and CreateTemplate can be reached from outside. Because
            // buttonOK carries DialogResult OK, if this form was itself opened with ShowDialog it
            // closes with OK after this handler returns.
            FormReportSelector frmReportSelector = new FormReportSelector( frmMain, this );
            frmReportSelector.ShowDialog();
            frmReportSelector.Dispose();
        }

        private void buttonClose_Click( object sender, EventArgs e )
        {
            Close();
        }

        private void comboBoxTemplate_SelectedIndexChanged( object sender, EventArgs e )
        {
            // SelectedIndex is -1 when no item is selected, and then there is no template to read.
            if ( comboBoxTemplate.SelectedIndex < 0 )
            {
                return;
            }
            // The cast unboxes a copy of the struct. Edits to the controls do not touch Templates
            // until Save stores a new snapshot.
            Template currentTemplate = (Template)Templates[comboBoxTemplate.SelectedIndex];
            textBoxName.Text = currentTemplate.Name;
            textBoxSubtitle.Text = currentTemplate.Subtitle;
            checkBoxRepair.Checked = currentTemplate.Repair;
            checkBoxRepairStrings.Checked = currentTemplate.RepairStrings;
            radioButtonContractor.Checked = currentTemplate.ContractorsInColls;
            // Unchecking the contractor button does not check its sibling, so the date button is
            // set here as well to keep exactly one selected.
            radioButtonDate.Checked = !radioButtonContractor.Checked;
            checkBoxNote.Checked = currentTemplate.Note;
            // The stored day range is fitted to the current month's limits. A begin not above
            // Minimum becomes Minimum, a begin above Maximum becomes Maximum, and an end not
            // below Maximum becomes Maximum. For example, a stored end of 31 in a 30-day month
            // shows as 30, and a stored begin of 30 in February as 28. End goes to Maximum first, so
            // the new begin is never checked against the previous template's end.
            numericUpDownEnd.Value = numericUpDownEnd.Maximum;
            if ( numericUpDownBegin.Minimum < currentTemplate.PeriodBegin )
            {
                numericUpDownBegin.Value = Math.Min( currentTemplate.PeriodBegin, numericUpDownBegin.Maximum );
            }
            else
            {
                numericUpDownBegin.Value = numericUpDownBegin.Minimum;
            }
            if ( numericUpDownEnd.Maximum > currentTemplate.PeriodEnd )
            {
                // Setting End raises ValueChanged, so CheckPeriods runs. A stored begin of 10 with
                // an end of 5 shows the warning and leaves both at 5.
                numericUpDownEnd.Value = currentTemplate.PeriodEnd;
            }
            else
            {
                numericUpDownEnd.Value = numericUpDownEnd.Maximum;
            }
            checkBoxFlooding.Checked = currentTemplate.Flooding;
            checkBoxSum.Checked = currentTemplate.TotalByWork;
            checkBoxDepartments.Checked = currentTemplate.TotalByDepartments;
            checkBoxEnterprises.Checked = currentTemplate.TotalByEnterprises;
            checkBoxTotal.Checked = currentTemplate.TotalByTotal;
            checkBoxCategories.Checked = currentTemplate.TotalByCategories;
            // Setting Checked raises CheckedChanged when the value changes, which enables or
            // disables the matching text boxes. An excluded visa gets empty boxes rather than the
            // stored nulls.
            if ( ( ( Person ) currentTemplate.Vises[0] ).Include )
            {
                checkBoxSign.Checked = true;
                textBoxSignPerson.Text = ( ( Person ) currentTemplate.Vises[0] ).Name;
                textBoxSignPost.Text = ( ( Person )currentTemplate.Vises[0] ).Post;
            }
            else
            {
                checkBoxSign.Checked = false;
                textBoxSignPerson.Text = "";
                textBoxSignPost.Text = "";
            }
            if ( ( ( Person ) currentTemplate.Vises[1] ).Include )
            {
                checkBoxConfirm.Checked = true;
                textBoxConfirmPerson.Text = ( ( Person ) currentTemplate.Vises[1] ).Name;
                textBoxConfirmPost.Text = ( ( Person ) currentTemplate.Vises[1] ).Post;
            }
            else
            {
                checkBoxConfirm.Checked = false;
                textBoxConfirmPerson.Text = "";
                textBoxConfirmPost.Text = "";
            }
            if ( ( ( Person ) currentTemplate.Vises[2] ).Include )
            {
                checkBoxAdjust.Checked = true;
                textBoxAdjustPerson.Text = ( ( Person ) currentTemplate.Vises[2] ).Name;
                textBoxAdjustPost.Text = ( ( Person ) currentTemplate.Vises[2] ).Post;
            }
            else
            {
                checkBoxAdjust.Checked = false;
                textBoxAdjustPerson.Text = "";
                textBoxAdjustPost.Text = "";
            }
        }

        private void numericUpDownEnd_ValueChanged( object sender, EventArgs e )
        {
            // Both spinners share one check. Only Begin is ever moved, even when End was the one
            // changed.
            CheckPeriods();
        }

        private void numericUpDownBegin_ValueChanged( object sender, EventArgs e )
        {
            CheckPeriods();
        }

        private void checkBoxSign_CheckedChanged( object sender, EventArgs e )
        {
            // A visa's post and name boxes can be edited only while its check box is ticked. The
            // designer starts with sign ticked and confirm and adjust unticked, their boxes
            // disabled, which agrees with this rule.
            textBoxSignPost.Enabled = checkBoxSign.Checked;
            textBoxSignPerson.Enabled = checkBoxSign.Checked;
        }

        private void checkBoxConfirm_CheckedChanged( object sender, EventArgs e )
        {
            textBoxConfirmPost.Enabled = checkBoxConfirm.Checked;
            textBoxConfirmPerson.Enabled = checkBoxConfirm.Checked;
        }

        private void checkBoxAdjust_CheckedChanged( object sender, EventArgs e )
        {
            textBoxAdjustPost.Enabled = checkBoxAdjust.Checked;
            textBoxAdjustPerson.Enabled = checkBoxAdjust.Checked;
        }
        /// <summary>
        /// Создаёт структуру шаблона по значениям элементов формы
        /// </summary>
        /// <returns>Созданная структура</returns>
        public Template CreateTemplate()
        {
            // Declared without an initializer. C# requires every field of the struct to be
            // assigned before it is returned, so a field added to Template must also be set here
            // or this method will not compile.
            Template template;
            template.Name = textBoxName.Text;
            template.Subtitle = textBoxSubtitle.Text;
            template.Repair = checkBoxRepair.Checked;
            template.RepairStrings = checkBoxRepairStrings.Checked;
            template.ContractorsInColls = radioButtonContractor.Checked;
            template.Note = checkBoxNote.Checked;
            template.PeriodBegin = Convert.ToInt32( numericUpDownBegin.Value );
            template.PeriodEnd = Convert.ToInt32( numericUpDownEnd.Value );
            template.Flooding = checkBoxFlooding.Checked;
            template.TotalByWork = checkBoxSum.Checked;
            template.TotalByDepartments = checkBoxDepartments.Checked;
            template.TotalByEnterprises = checkBoxEnterprises.Checked;
            template.TotalByTotal = checkBoxTotal.Checked;
            template.TotalByCategories = checkBoxCategories.Checked;
            ArrayList viseslist = new ArrayList( 3 );
            Person sign = new Person();
            // An unticked visa keeps Include false and stores empty strings, and whatever is typed
            // in its boxes is discarded.
            if ( checkBoxSign.Checked )
            {
                sign.Include = true;
                sign.Name = textBoxSignPerson.Text;
                sign.Post = textBoxSignPost.Text;
            }
            else
            {
                sign.Include = false;
                sign.Name = "";
                sign.Post = "";
            }
            // Added in the order sign, confirm, adjust to match indexes 0, 1 and 2.
            viseslist.Add( sign );
            Person confirm = new Person();
            if ( checkBoxConfirm.Checked )
            {
                confirm.Include = true;
                confirm.Name = textBoxConfirmPerson.Text;
                confirm.Post = textBoxConfirmPost.Text;
            }
            else
            {
                confirm.Include = false;
                confirm.Name = "";
                confirm.Post = "";
            }
            viseslist.Add( confirm );
            Person adjust = new Person();
            if ( checkBoxAdjust.Checked )
            {
                adjust.Include = true;
                adjust.Name = textBoxAdjustPerson.Text;
                adjust.Post = textBoxAdjustPost.Text;
            }
            else
            {
                adjust.Include = false;
                adjust.Name = "";
                adjust.Post = "";
            }
            viseslist.Add( adjust );
            template.Vises = viseslist;
            return template;
        }
        private void SaveTemplates()
        {
            // File.CreateText creates the file or empties an existing one and writes UTF-8,
            // matching the declaration on the first line. Only root and its templates section are
            // written, so anything else the file held under root is not kept.
            using ( StreamWriter wr = File.CreateText( Application.StartupPath + @"\Templates.xml" ) )
            {
                wr.WriteLine( "<?xml version=\"1.0\" encoding=\"utf-8\"?>" );
                wr.WriteLine( "<root>" );
                wr.WriteLine( "<templates>" );
                for ( int i = 0 ; i < Templates.Count ; i++ )
                {
                    // The element name carries the list index, so the third template is written as
                    // <template_2 ...>. The loader ignores these element names and keeps document
                    // order, so renumbering on each save changes nothing when read back. Name and
                    // subtitle are escaped with SecurityElement.Escape so that quotes, ampersands
                    // and angle brackets keep the attributes well formed; the subtitle's line
                    // breaks are written as character references, so reading does not turn them
                    // into spaces. Booleans are written with ToString as "True"/"False".
                    wr.WriteLine( string.Format( "<template_{0} name=\"{1}\" subtitle=\"{2}\" repair=\"{3}\" repairstrings=\"{4}\" contractorsincolls=\"{5}\" note=\"{6}\" periodbegin=\"{7}\" periodend=\"{8}\" flooding=\"{9}\" totalbywork=\"{10}\" totalbydepartments=\"{11}\" totalbyenterprises=\"{12}\" totalbytotal=\"{13}\" totalbycategories=\"{14}\">", i.ToString(), System.Security.SecurityElement.Escape( ( (Template)Templates[i] ).Name ), System.Security.SecurityElement.Escape( ( (Template)Templates[i] ).Subtitle ).Replace( "\r", "&#13;" ).Replace( "\n", "&#10;" ), ( (Template)Templates[i] ).Repair.ToString(), ( (Template)Templates[i] ).RepairStrings.ToString(), ( (Template)Templates[i] ).ContractorsInColls.ToString(), ( (Template)Templates[i] ).Note.ToString(), ( (Template)Templates[i] ).PeriodBegin.ToString(), ( (Template)Templates[i] ).PeriodEnd.ToString(), ( (Template)Templates[i] ).Flooding.ToString(), ( (Template)Templates[i] ).TotalByWork.ToString(), ( (Template)Templates[i] ).TotalByDepartments.ToString(), ( (Template)Templates[i] ).TotalByEnterprises.ToString(), ( (Template)Templates[i] ).TotalByTotal.ToString(), ( (Template)Templates[i] ).TotalByCategories.ToString() ) );
                    // Only an included visa gets an element. An excluded one is absent, and the
                    // loader reads it back as a default Person with Include false.
                    if ( ( ( Person ) ( (Template)Templates[i] ).Vises[0] ).Include )
                    {
                        // Name and post are escaped the same way as the template attributes, so
                        // quotes and ampersands in them keep the element well formed.
                        wr.WriteLine( string.Format( "<sign name=\"{0}\" post=\"{1}\" />", System.Security.SecurityElement.Escape( ( ( Person ) ( (Template)Templates[i] ).Vises[0] ).Name ), System.Security.SecurityElement.Escape( ( ( Person ) ( (Template)Templates[i] ).Vises[0] ).Post ) ) );
                    }
                    if ( ( ( Person ) ( (Template)Templates[i] ).Vises[1] ).Include )
                    {
                        wr.WriteLine( string.Format( "<confirm name=\"{0}\" post=\"{1}\" />", System.Security.SecurityElement.Escape( ( ( Person ) ( (Template)Templates[i] ).Vises[1] ).Name ), System.Security.SecurityElement.Escape( ( ( Person ) ( (Template)Templates[i] ).Vises[1] ).Post ) ) );
                    }
                    if ( ( ( Person ) ( (Template)Templates[i] ).Vises[2] ).Include )
                    {
                        wr.WriteLine( string.Format( "<adjust name=\"{0}\" post=\"{1}\" />", System.Security.SecurityElement.Escape( ( ( Person ) ( (Template)Templates[i] ).Vises[2] ).Name ), System.Security.SecurityElement.Escape( ( ( Person ) ( (Template)Templates[i] ).Vises[2] ).Post ) ) );
                    }
                    // The closing tag uses the same index as the opening one, so the pair matches.
                    wr.WriteLine( string.Format( "</template_{0}>", i ) );
                }
                wr.WriteLine( "</templates>" );
                wr.WriteLine( "</root>" );
            }
        }
        /// <summary>
        /// Runs after either spinner changes. When Begin exceeds End, Begin steps back to End after
        /// the one warning. Because End is at least Minimum, Begin never drops below Minimum. For
        /// example, End 10 with Begin raised to 11 returns Begin to 10, and End lowered to 4 with
        /// Begin at 20 sets Begin to 4.
        /// </summary>
        private void CheckPeriods()
        {
            if ( numericUpDownBegin.Value > numericUpDownEnd.Value )
            {
                MessageBox.Show( "Дата начала периода не может быть больше даты конца периода.", "Учёт подрядчиков", MessageBoxButtons.OK, MessageBoxIcon.Warning );
                // Setting Begin raises ValueChanged again and re-enters CheckPeriods. It now finds
                // Begin equal to End and stops, so each correction shows the warning once.
                numericUpDownBegin.Value = numericUpDownEnd.Value;
            }
        }
    }
}
