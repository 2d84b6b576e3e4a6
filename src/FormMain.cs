/*
 * Keeps one month's plan as a four-level tree: enterprise, department, work and contractor. Each
 * contractor node's Tag holds an ArrayList with one value per day, and each work node's Tag holds
 * a boxed Work value. FormMain_Load reads the month table, repair kinds, contractor names and the
 * enterprise/department skeleton from ContractorsControl.xml. LoadFile then adds works from a data
 * file and lays the month onto a 6×7 grid of day labels and text boxes, and SaveFile writes the
 * tree back as XML. Selecting a node shows either a contractor's own list or sums built by the
 * CalculateBy methods, and edits in the grid go back through SaveValue. A bold font marks nodes
 * holding any non-zero day, and SourceNode keeps the node marked by Cut or Copy until Paste.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Security;
using System.Windows.Forms;
using System.Xml;

namespace ContractorsControl
{
    /// <summary>
    /// Основная форма приложения
    /// </summary>
    public partial class FormMain : Form
    {
        /// <summary>
        /// Holds the 42 day-number labels in row-major order, so index = week * 7 + column, with
        /// column 0 under labelMonday; index i here always pairs with index i in TextBoxes.
        /// </summary>
        private ArrayList Labels; // массив меток дней месяца для корректировки
        /// <summary>
        /// Holds the 42 grid text boxes in the same row-major order as Labels; TextBoxMove relies
        /// on 7 boxes per row to step up or down.
        /// </summary>
        private ArrayList TextBoxes; // массив текст-боксов для корректировки

        /// <summary>
        /// Holds Month values in the order they appear in the configuration file; LoadFile indexes
        /// it directly with the 0-based FileMonth.
        /// </summary>
        public ArrayList Monthes; // массив месяцев
        /// <summary>
        /// Filled together with comboBoxRepair.Items in FormMain_Load, one entry per combo item in
        /// the same order, so a repair index selects both.
        /// </summary>
        public ArrayList RepairsLabels; // массив меток вида ремонта

        /// <summary>
        /// Holds contractor names in configuration order; LoadFile names each contractor node by
        /// its position inside a work, so every work lists its contractors in this order.
        /// </summary>
        public ArrayList Contractors; // массив подрядчиков

        /// <summary>
        /// Empty until a file is opened or saved; buttonOpen uses the empty value to skip asking
        /// about saving, and LoadFile builds the window title from it.
        /// </summary>
        public string FileName; // имя открытого файла

        /// <summary>
        /// Holds one row of the month table read from the configuration file.
        /// </summary>
        public struct Month // месяц
        {
            public string Name; // наименование
            /// <summary>
            /// Taken as is from the configuration, not derived from FileYear, so the grid shows
            /// exactly this many days.
            /// </summary>
            public int DaysCount; // количество дней в месяце
        }

        public struct ReportInfo // информация об отчёте
        {
            public string Type; // тип
            public int Argument; // аргумент
        }

        /// <summary>
        /// A value type stored boxed in a work node's Tag, so any change has to unbox a copy, edit
        /// it and assign it back, as ChangeRepair and ChangeNote do.
        /// </summary>
        public struct Work // вид ремонта
        {
            /// <summary>
            /// The index into comboBoxRepair.Items; ShowWork assigns it straight to SelectedIndex.
            /// </summary>
            public int Repair; // - номер вида ремонта в выпадающем списке
            public string Note; // - примечание
        }

        /// <summary>
        /// Starts as the current year and is replaced by the year attribute of a loaded file.
        /// </summary>
        public int FileYear; // текущий год (для файла)
        /// <summary>
        /// A 0-based month index: 0 is the first entry of Monthes, and LoadFile adds 1 when
        /// building a DateTime.
        /// </summary>
        public int FileMonth; // текущий месяц (для файла)

        /// <summary>
        /// The node marked by Cut (strikeout font) or Copy (underline font); Paste reads that font
        /// style to decide between moving and copying.
        /// </summary>
        private TreeNode SourceNode; // записанный узел (для копирования/перемещения)

        public FormMain()
        {
            // The lists below refer to controls that exist only after InitializeComponent has run,
            // so they are built after it.
            InitializeComponent();

            // формирование массивов меток и текст-боксов
            Labels = new ArrayList();
            // Row 1 is the first calendar week; the second number in each name is the column from
            // Monday (1) to Sunday (7).
            Labels.Add(label_1_1); Labels.Add(label_1_2); Labels.Add(label_1_3); Labels.Add(label_1_4); Labels.Add(label_1_5); Labels.Add(label_1_6); Labels.Add(label_1_7);
            Labels.Add(label_2_1); Labels.Add(label_2_2); Labels.Add(label_2_3); Labels.Add(label_2_4); Labels.Add(label_2_5); Labels.Add(label_2_6); Labels.Add(label_2_7);
            Labels.Add(label_3_1); Labels.Add(label_3_2); Labels.Add(label_3_3); Labels.Add(label_3_4); Labels.Add(label_3_5); Labels.Add(label_3_6); Labels.Add(label_3_7);
            Labels.Add(label_4_1); Labels.Add(label_4_2); Labels.Add(label_4_3); Labels.Add(label_4_4); Labels.Add(label_4_5); Labels.Add(label_4_6); Labels.Add(label_4_7);
            Labels.Add(label_5_1); Labels.Add(label_5_2); Labels.Add(label_5_3); Labels.Add(label_5_4); Labels.Add(label_5_5); Labels.Add(label_5_6); Labels.Add(label_5_7);
            Labels.Add(label_6_1); Labels.Add(label_6_2); Labels.Add(label_6_3); Labels.Add(label_6_4); Labels.Add(label_6_5); Labels.Add(label_6_6); Labels.Add(label_6_7);

            // Built in the same order as Labels, so that TextBoxes[i] and Labels[i] are the same
            // cell.
            TextBoxes = new ArrayList();
            TextBoxes.Add(textBox_1_1); TextBoxes.Add(textBox_1_2); TextBoxes.Add(textBox_1_3); TextBoxes.Add(textBox_1_4); TextBoxes.Add(textBox_1_5); TextBoxes.Add(textBox_1_6); TextBoxes.Add(textBox_1_7);
            TextBoxes.Add(textBox_2_1); TextBoxes.Add(textBox_2_2); TextBoxes.Add(textBox_2_3); TextBoxes.Add(textBox_2_4); TextBoxes.Add(textBox_2_5); TextBoxes.Add(textBox_2_6); TextBoxes.Add(textBox_2_7);
            TextBoxes.Add(textBox_3_1); TextBoxes.Add(textBox_3_2); TextBoxes.Add(textBox_3_3); TextBoxes.Add(textBox_3_4); TextBoxes.Add(textBox_3_5); TextBoxes.Add(textBox_3_6); TextBoxes.Add(textBox_3_7);
            TextBoxes.Add(textBox_4_1); TextBoxes.Add(textBox_4_2); TextBoxes.Add(textBox_4_3); TextBoxes.Add(textBox_4_4); TextBoxes.Add(textBox_4_5); TextBoxes.Add(textBox_4_6); TextBoxes.Add(textBox_4_7);
            TextBoxes.Add(textBox_5_1); TextBoxes.Add(textBox_5_2); TextBoxes.Add(textBox_5_3); TextBoxes.Add(textBox_5_4); TextBoxes.Add(textBox_5_5); TextBoxes.Add(textBox_5_6); TextBoxes.Add(textBox_5_7);
            TextBoxes.Add(textBox_6_1); TextBoxes.Add(textBox_6_2); TextBoxes.Add(textBox_6_3); TextBoxes.Add(textBox_6_4); TextBoxes.Add(textBox_6_5); TextBoxes.Add(textBox_6_6); TextBoxes.Add(textBox_6_7);

            // инициализация массивов
            Monthes = new ArrayList();
            // Filled later by FormMain_Load from the configuration file.
            RepairsLabels = new ArrayList();
            Contractors = new ArrayList();

            // инициализация переменной наименования файла (для отсутствия файла тоже)
            FileName = "";
            // инициализация переменных месяца (для отсутствия файла)
            FileYear = DateTime.Now.Year;
            // With no file loaded the month is the first entry of Monthes.
            FileMonth = 0;

            // инициализация записанного узла (в данный момент его нет)
            SourceNode = null;
        }

        #region "Многоразовые функции (методы)"

        /// <summary>
        /// Непосредственно загрузка файла
        /// </summary>
        private void LoadFile()
        {
            // Any exception while reading or rebuilding, such as a missing attribute, a bad number
            // or an index outside the tree, ends in the warning below.
            try
            {
                XmlDocument doc = new XmlDocument(); // создаём экземпляр класса XmlDocument для работы с деревом
                // With no resolver, loading never fetches external DTDs or entities the document
                // refers to.
                doc.XmlResolver = null;
                doc.Load(FileName);
                XmlNode nodeRoot = doc.DocumentElement;
                // Only the root's "date" and "works" children are used; other elements are skipped
                // by the switch.
                XmlNodeList nodeChilds = nodeRoot.ChildNodes;

                // очистка данных
                treeViewTree.BeginUpdate();
                // Removes every work from the previous plan but keeps the enterprise and
                // department nodes from the configuration, because the file refers to them by
                // position.
                ClearWorks();

                foreach (XmlNode nodeChild in nodeChilds)
                {
                    switch (nodeChild.Name)
                    {
                        case "date":
                            // Month is stored 0-based, as SaveFile writes FileMonth.
                            FileYear = Convert.ToInt32(nodeChild.Attributes["year"].Value);
                            FileMonth = Convert.ToInt32(nodeChild.Attributes["month"].Value);
                            break;
                        case "works":
                            foreach (XmlNode node in nodeChild.ChildNodes)
                            {
                                // The enterprise and department attributes are positions in the
                                // tree, as SaveFile writes them. For example, enterprise="1"
                                // department="0" selects the first department of the second
                                // enterprise.
                                TreeNode parentnode = treeViewTree.Nodes[Convert.ToInt32(node.Attributes["enterprise"].Value)];
                                TreeNode departmentnode = parentnode.Nodes[Convert.ToInt32(node.Attributes["department"].Value)];
                                TreeNode worknode = new TreeNode(node.Attributes["name"].Value);
                                Work work = new Work();
                                work.Repair = Convert.ToInt32(node.Attributes["repair"].Value);
                                work.Note = node.Attributes["note"].Value;
                                worknode.Tag = work;
                                // Counts contractor elements; their element names are not read,
                                // only their order, which picks the name from Contractors.
                                int i = 0;
                                bool bold = false;
                                foreach (XmlNode nodeContractor in node.ChildNodes)
                                {
                                    TreeNode contractornode = new TreeNode(Contractors[i].ToString());
                                    ArrayList arrangement = new ArrayList();
                                    bool check = false;
                                    // Day values are kept as the strings from the file, for
                                    // example "0" or "3". Later code converts them with
                                    // Convert.ToInt32 or compares their ToString form.
                                    foreach (XmlNode nodeDay in nodeContractor.ChildNodes)
                                    {
                                        // A contractor becomes bold as soon as one of its days
                                        // differs from the text "0".
                                        if (nodeDay.Attributes["value"].Value != "0")
                                            check = true;
                                        arrangement.Add(nodeDay.Attributes["value"].Value);
                                    }
                                    contractornode.Tag = arrangement;
                                    if (check)
                                    {
                                        contractornode.NodeFont = new Font(treeViewTree.Font, FontStyle.Bold);
                                        bold = true;
                                    }
                                    worknode.Nodes.Add(contractornode);
                                    i++;
                                }
                                departmentnode.Nodes.Add(worknode);
                                // One bold contractor makes its work, department and enterprise
                                // bold too; ClearWorks has already reset those fonts to regular.
                                if (bold)
                                {
                                    worknode.NodeFont = new Font(treeViewTree.Font, FontStyle.Bold);
                                    departmentnode.NodeFont = new Font(treeViewTree.Font, FontStyle.Bold);
                                    parentnode.NodeFont = new Font(treeViewTree.Font, FontStyle.Bold);
                                }
                            }
                            break;
                    }
                }
                // Ends the batch update started before ClearWorks so the rebuilt tree is drawn
                // once.
                treeViewTree.EndUpdate();

                // отображение расстановки для текущего месяца
                DateTime currentmonth = new DateTime(FileYear, (FileMonth + 1), 1);
                int startday = 0;
                Month month = (Month)Monthes[FileMonth];
                int daycount = month.DaysCount;
                // Turns the weekday of the 1st into a Monday-first column. DayOfWeek numbers
                // Sunday as 0, so a plain cast would not fit the grid. For example, a month
                // starting on Wednesday gives startday 2.
                switch (currentmonth.DayOfWeek)
                {
                    case DayOfWeek.Monday:
                        startday = 0;
                        break;
                    case DayOfWeek.Tuesday:
                        startday = 1;
                        break;
                    case DayOfWeek.Wednesday:
                        startday = 2;
                        break;
                    case DayOfWeek.Thursday:
                        startday = 3;
                        break;
                    case DayOfWeek.Friday:
                        startday = 4;
                        break;
                    case DayOfWeek.Saturday:
                        startday = 5;
                        break;
                    case DayOfWeek.Sunday:
                        startday = 6;
                        break;
                }
                // Hides and disables the cells before day 1; with startday 2 these are cells 0 and
                // 1.
                for (int i = 0; i <= (startday - 1); i++)
                {
                    Label currentlabel = (Label)Labels[i];
                    currentlabel.Visible = false;
                    TextBox currenttextbox = (TextBox)TextBoxes[i];
                    currenttextbox.Enabled = false;
                    currenttextbox.Text = "";
                }
                // Day i+1 goes to cell i+startday. With startday 6 and 31 days, the last day lands
                // in cell 36, which is still inside the 42 cells.
                for (int i = 0; i < daycount; i++)
                {
                    Label currentlabel = (Label)Labels[i + startday];
                    currentlabel.Visible = true;
                    currentlabel.Text = (i + 1).ToString();
                    TextBox currenttextbox = (TextBox)TextBoxes[i + startday];
                    currenttextbox.Enabled = true;
                    currenttextbox.Text = "";
                }
                // Hides and disables every cell after the last day of the month.
                for (int i = startday + daycount; i < TextBoxes.Count; i++)
                {
                    Label currentlabel = (Label)Labels[i];
                    currentlabel.Visible = false;
                    TextBox currenttextbox = (TextBox)TextBoxes[i];
                    currenttextbox.Enabled = false;
                    currenttextbox.Text = "";
                }

                // корректировка заголовка окна
                byte state = 0;
                // Scans FileName backwards. State 0 skips the extension up to the dot, and state 1
                // gathers characters up to the last backslash. For example, C:\data\plan.ccd gives
                // the title "Учёт подрядчиков: plan"; a name with no dot or no backslash leaves
                // the title as it was.
                bool searching = true;
                string name = "";
                for (int i = (FileName.Length - 1); (searching && i >= 0); i--)
                {
                    switch (state)
                    {
                        case 0:
                            if (FileName[i] == '.') state = 1;
                            break;
                        case 1:
                            if (FileName[i] == '\\')
                            {
                                Text = string.Format("Учёт подрядчиков: {0}", name);
                                searching = false;
                            }
                            else
                            {
                                name = FileName[i] + name;
                            }
                            break;
                    }
                }

                // включение копки сохранения
                buttonSave.Enabled = true;
                // включение копки отчёта
                buttonReport.Enabled = true;

                // выбор первого узла
                treeViewTree.SelectedNode = treeViewTree.Nodes[0];
                // SelectNode is called directly because AfterSelect is not raised when the first
                // node was already selected, and the grid still needs redrawing for the new data.
                treeViewTree.Focus();
                SelectNode(treeViewTree.SelectedNode);
            }
            catch
            {
                // A file that fails after BeginUpdate would leave the tree without redrawing.
                treeViewTree.EndUpdate();
                MessageBox.Show(string.Format("Файл {0} не существует либо имеет неверную структуру. Проверьте наличие файла либо восстановите его структуру.", FileName), "Учёт подрядчиков", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Удаление всех работ
        /// </summary>
        public void ClearWorks()
        {
            // Clears only the work level under each department and resets enterprise and
            // department fonts, so the configuration skeleton survives for the next file.
            foreach (TreeNode node in treeViewTree.Nodes)
            {
                foreach (TreeNode subnode in node.Nodes)
                {
                    subnode.Nodes.Clear();
                    subnode.NodeFont = new Font(treeViewTree.Font, FontStyle.Regular);
                }
                node.NodeFont = new Font(treeViewTree.Font, FontStyle.Regular);
            }
        }

        /// <summary>
        /// Непосредственно сохранение файла
        /// </summary>
        private void SaveFile()
        {
            // The dialog starts at the current file name; if it is cancelled, nothing is written
            // and FileName keeps its value.
            saveFileDialogMain.FileName = FileName;
            if (saveFileDialogMain.ShowDialog() == DialogResult.OK)
            {
                FileName = saveFileDialogMain.FileName;
                if (File.Exists(FileName))
                    File.Delete(FileName);
                // File.CreateText writes UTF-8, which matches the encoding named in the
                // declaration written on the next line.
                using (StreamWriter stream = File.CreateText(FileName))
                {
                    stream.WriteLine("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
                    stream.WriteLine("<root>");
                    // FileMonth is written 0-based, in the form LoadFile reads back.
                    stream.WriteLine(string.Format("<date year=\"{0}\" month=\"{1}\" />", FileYear, FileMonth));
                    stream.WriteLine("<works>");
                    // workIndex runs over the whole file so each work element name is unique;
                    // enterpriseIndex and departmentIndex are the tree positions LoadFile uses to
                    // place the work.
                    int workIndex = 0, enterpriseIndex = 0;
                    foreach (TreeNode node in treeViewTree.Nodes)
                    {
                        int departmentIndex = 0;
                        foreach (TreeNode subnode in node.Nodes)
                        {
                            foreach (TreeNode subsubnode in subnode.Nodes)
                            {
                                Work work = (Work)subsubnode.Tag;
                                // Name and note go through SecurityElement.Escape, so characters
                                // such as <, & and quotes become XML entities; the numeric fields
                                // are written as they are.
                                stream.WriteLine(string.Format("<work_{0} enterprise=\"{1}\" department=\"{2}\" name=\"{3}\" repair=\"{4}\" note=\"{5}\">", workIndex, enterpriseIndex, departmentIndex, SecurityElement.Escape(subsubnode.Text), work.Repair, SecurityElement.Escape(work.Note)));
                                int contractorIndex = 0;
                                foreach (TreeNode subsubsubnode in subsubnode.Nodes)
                                {
                                    // Contractor elements are named by position only; LoadFile
                                    // reads them back in this order against the Contractors list.
                                    stream.WriteLine(string.Format("<contractor_{0}>", contractorIndex));
                                    ArrayList arrangement = (ArrayList)subsubsubnode.Tag;
                                    // Writes one day element per list entry, whether the entry is
                                    // the loaded string or an int stored by SaveValue.
                                    for(int i = 0; i < arrangement.Count; i++)
                                        stream.WriteLine(string.Format("<day_{0} value=\"{1}\"/>", i, arrangement[i]));
                                    stream.WriteLine(string.Format("</contractor_{0}>", contractorIndex));
                                    contractorIndex++;
                                }
                                stream.WriteLine(string.Format("</work_{0}>", workIndex));
                                workIndex++;
                            }
                            departmentIndex++;
                        }
                        enterpriseIndex++;
                    }
                    stream.WriteLine("</works>");
                    stream.WriteLine("</root>");
                }
                MessageBox.Show(string.Format("Файл {0} успешно сохранён.", FileName), "Учёт подрядчиков", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Перемещение по текст-боксам внутри сетки
        /// </summary>
        /// <param name="currenttextbox">текущий текст-бокс</param>
        /// <param name="e">событие нажатия</param>
        private void TextBoxMove(TextBox currenttextbox, KeyEventArgs e)
        {
            // The position in TextBoxes is row * 7 + column, so Up and Down step by 7 and Left and
            // Right step by 1. Moves wrap around all 42 cells and skip disabled boxes. For
            // example, index 3 with Up gives -4, which wraps to 38. Other keys leave the index
            // unchanged, so focus stays on the same box.
            int currentindex = TextBoxes.IndexOf(currenttextbox);
            bool searching = true;
            switch (e.KeyCode)
            {
                case Keys.Up:
                    while (searching)
                    {
                        currentindex = currentindex - 7;
                        if (currentindex < 0)
                            currentindex = TextBoxes.Count + currentindex;
                        // The loop ends only on an enabled box, so hidden days before and after
                        // the month are jumped over.
                        if (((TextBox)TextBoxes[currentindex]).Enabled) searching = false;
                    }
                    break;
                case Keys.Down:
                    while (searching)
                    {
                        currentindex = currentindex + 7;
                        if (currentindex >= TextBoxes.Count)
                            currentindex = currentindex - TextBoxes.Count;
                        if (((TextBox)TextBoxes[currentindex]).Enabled) searching = false;
                    }
                    break;
                case Keys.Left:
                    while (searching)
                    {
                        currentindex = currentindex - 1;
                        if (currentindex < 0)
                            currentindex = TextBoxes.Count + currentindex;
                        if (((TextBox)TextBoxes[currentindex]).Enabled) searching = false;
                    }
                    break;
                case Keys.Right:
                    while (searching)
                    {
                        currentindex = currentindex + 1;
                        if (currentindex >= TextBoxes.Count)
                            currentindex = currentindex - TextBoxes.Count;
                        if (((TextBox)TextBoxes[currentindex]).Enabled) searching = false;
                    }
                    break;
            }
            ((TextBox)TextBoxes[currentindex]).Focus();
        }

        /// <summary>
        /// Сохранение значения в расстановке
        /// </summary>
        /// <param name="textbox">проверяемый текст-бокс</param>
        /// <param name="label">проверяемая метка</param>
        private void SaveValue(TextBox textbox, Label label)
        {
            // Values are stored only when a contractor is selected; at the other levels the grid
            // shows sums, and edits are not written anywhere.
            if (treeViewTree.SelectedNode.Level == 3)
            {
                int i = 0;
                ArrayList arrangement = (ArrayList)treeViewTree.SelectedNode.Tag;
                try
                {
                    // An empty box counts as 0.
                    if (textbox.Text != "")
                    {
                        // Text that is not a whole number, or that is too large for an int, throws
                        // here and is turned into 0 by the catch below.
                        i = Convert.ToInt32(textbox.Text);
                    }
                    if (i < 0)
                    {
                        MessageBox.Show("Ввод отрицательных значений не допустим. Используйте только числовые целые положительные значения", "Учёт подрядчиков", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        i = 0;
                    }
                }
                catch
                {
                    MessageBox.Show("Недопустимый символ. Используйте только числовые целые положительные значения", "Учёт подрядчиков", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    i = 0;
                }
                // The day number shown in the paired label chooses the list position, so the label
                // "5" writes arrangement[4] whatever cell it sits in.
                arrangement[Convert.ToInt32(label.Text) - 1] = i;
                // Shows the stored value, so "-3" or "abc" is replaced by "0".
                textbox.Text = i.ToString();
                // After a zero, the whole list is checked. Only when every day is zero is the bold
                // mark taken off this contractor and, where possible, its parents.
                if (i == 0)
                {
                    int j = 0;
                    while (j < arrangement.Count)
                    {
                        // Comparing the ToString form catches both the loaded string "0" and the
                        // int 0 stored here.
                        if (arrangement[j].ToString() != "0")
                            break;
                        j++;
                    }
                    if (j == arrangement.Count)
                    {
                        CheckToUnbold(treeViewTree.SelectedNode);
                    }
                }
                else
                {
                    // A non-zero value bolds the contractor, its work, its department and its
                    // enterprise.
                    treeViewTree.SelectedNode.NodeFont = new Font(treeViewTree.Font, FontStyle.Bold);
                    treeViewTree.SelectedNode.Parent.NodeFont = new Font(treeViewTree.Font, FontStyle.Bold);
                    treeViewTree.SelectedNode.Parent.Parent.NodeFont = new Font(treeViewTree.Font, FontStyle.Bold);
                    treeViewTree.SelectedNode.Parent.Parent.Parent.NodeFont = new Font(treeViewTree.Font, FontStyle.Bold);
                }
            }
        }

        /// <summary>
        /// Проверка необходимости снятия жирного шрифта с выбранного элемента дерева
        /// </summary>
        /// <param name="CurrentNode">текущий узел дерева</param>
        private void CheckToUnbold(TreeNode CurrentNode)
        {
            // Makes this node regular, then climbs only if no sibling is still bold. For example,
            // clearing the last bold contractor of a work makes the work regular, then the
            // department if it has no other bold work, and so on up to the enterprise.
            CurrentNode.NodeFont = new Font(treeViewTree.Font, FontStyle.Regular);
            if (CurrentNode.Level != 0)
            {
                int i = 0;
                while (i < CurrentNode.Parent.Nodes.Count)
                {
                    // A null NodeFont means the node draws with the tree's font, which this code
                    // treats as not bold.
                    if (CurrentNode.Parent.Nodes[i].NodeFont != null)
                    {
                        if (CurrentNode.Parent.Nodes[i].NodeFont.Bold) break;
                    }
                    i++;
                }
                if (i == CurrentNode.Parent.Nodes.Count)
                {
                    CheckToUnbold(CurrentNode.Parent);
                }
            }
        }

        /// <summary>
        /// Снятие жирного шрифта с прежнего родительского узла, если в нём не осталось выделенных узлов
        /// </summary>
        /// <param name="ParentNode">прежний родительский узел</param>
        private void CheckParentToUnbold(TreeNode ParentNode)
        {
            // проверяем, осталось ли выделение (жирность) у прежнего родительского узла;
            // как только найден выделенный узел, остальные смотреть не нужно
            bool result = true;
            foreach (TreeNode node in ParentNode.Nodes)
            {
                if (node.NodeFont != null)
                {
                    if (node.NodeFont.Bold)
                    {
                        result = false;
                        break;
                    }
                }
            }
            // No bold child is left, so CheckToUnbold makes ParentNode regular and climbs further
            // if its siblings allow.
            if (result)
            {
                CheckToUnbold(ParentNode);
            }
        }

        /// <summary>
        /// Выбор узла в дереве
        /// </summary>
        /// <param name="CurrentNode">текущий выбранный узел</param>
        private void SelectNode(TreeNode CurrentNode)
        {
            // The node level decides what the grid shows. Only works (level 2) allow label
            // editing, so only work names can be renamed in place.
            switch (CurrentNode.Level)
            {
                case 0:
                    // отрисовываем информацию для предприятия
                    treeViewTree.LabelEdit = false;
                    // An enterprise shows the day-by-day sum over all its departments.
                    ShowArrangement(CalculateByDepartments(CurrentNode));
                    ShowWork(null);
                    break;
                case 1:
                    // отрисовываем информацию для отдела
                    treeViewTree.LabelEdit = false;
                    ShowArrangement(CalculateByWorks(CurrentNode));
                    ShowWork(null);
                    break;
                case 2:
                    // отрисовываем информацию для работы
                    treeViewTree.LabelEdit = true;
                    ShowArrangement(CalculateByContractors(CurrentNode));
                    // A selected work shows the sum of its contractors; because the work itself is
                    // passed to ShowWork, the grid boxes stay disabled.
                    ShowWork(CurrentNode);
                    break;
                case 3:
                    // отрисовываем информацию для подрядчика в работе
                    treeViewTree.LabelEdit = false;
                    // A contractor shows its own list, and passing its parent to ShowWork leaves
                    // the grid editable.
                    ShowArrangement((ArrayList)CurrentNode.Tag);
                    ShowWork(CurrentNode.Parent);
                    break;
            }
        }

        /// <summary>
        /// Подсчет расстановки по отделам
        /// </summary>
        /// <param name="currentnode">текущий узел - предприятие</param>
        /// <returns>массив сумм для расстановки по предприятию</returns>
        private ArrayList CalculateByDepartments(TreeNode currentnode)
        {
            // The first non-empty result is taken as it is, and later ones are summed into it. An
            // enterprise whose departments have no works returns an empty list, which
            // ShowArrangement displays as zeros.
            ArrayList arrangement = new ArrayList();
            foreach (TreeNode node in currentnode.Nodes)
            {
                if (arrangement.Count == 0)
                {
                    arrangement = CalculateByWorks(node);
                }
                else
                {
                    arrangement = CollateArrangements(arrangement, CalculateByWorks(node));
                }
            }
            return arrangement;
        }

        /// <summary>
        /// Подсчет расстановки по видам работ
        /// </summary>
        /// <param name="currentnode">текущий узел - отдел</param>
        /// <returns>массив сумм для расстановки по отделу</returns>
        private ArrayList CalculateByWorks(TreeNode currentnode)
        {
            // Works in the same way as CalculateByDepartments, one level lower, summing the
            // contractor totals of each work in the department.
            ArrayList arrangement = new ArrayList();
            foreach (TreeNode node in currentnode.Nodes)
            {
                if (arrangement.Count == 0)
                {
                    arrangement = CalculateByContractors(node);
                }
                else
                {
                    arrangement = CollateArrangements(arrangement, CalculateByContractors(node));
                }
            }
            return arrangement;
        }

        /// <summary>
        /// Подсчет расстановки по подрядчикам
        /// </summary>
        /// <param name="currentnode">текущий узел</param>
        /// <returns>массив сумм для текущего узла</returns>
        private ArrayList CalculateByContractors(TreeNode currentnode)
        {
            // The first contractor's values are copied into a new list, so summing never changes a
            // contractor's own Tag list. Each later contractor is added position by position.
            ArrayList arrangement = new ArrayList();
            foreach (TreeNode node in currentnode.Nodes)
            {
                ArrayList contractorArrangement = (ArrayList)node.Tag;
                // With lists of equal length this is true only while the sum is still empty.
                if (arrangement.Count < contractorArrangement.Count)
                {
                    for (int i = 0; i < contractorArrangement.Count; i++)
                    {
                        arrangement.Add(contractorArrangement[i]);
                    }
                }
                else
                {
                    arrangement = CollateArrangements(arrangement, contractorArrangement);
                }
            }
            return arrangement;
        }

        /// <summary>
        /// Суммирование массивов
        /// </summary>
        /// <param name="Arrangement1">первый массив</param>
        /// <param name="Arrangement2">второй массив</param>
        /// <returns>сумма массивов</returns>
        private ArrayList CollateArrangements(ArrayList Arrangement1, ArrayList Arrangement2)
        {
            // Adds two lists position by position into a new list of ints. For example,
            // ["1","0",2] and [3,4,"0"] give [4,4,2]. If only one list is empty, the other list
            // itself is returned; if both are empty, the result is null. The length of the first
            // list sets how many positions are summed.
            ArrayList result = new ArrayList();
            if (Arrangement1.Count == 0)
            {
                if (Arrangement2.Count == 0)
                {
                    return null;
                }
                else
                {
                    return Arrangement2;
                }
            }
            else if (Arrangement2.Count == 0)
            {
                return Arrangement1;
            }
            else
            {
                for (int i = 0; i < Arrangement1.Count; i++)
                {
                    result.Add(Convert.ToInt32(Arrangement1[i]) + Convert.ToInt32(Arrangement2[i]));
                }
                return result;
            }
        }

        /// <summary>
        /// Сборка расстановки в окне
        /// </summary>
        /// <param name="Arrangement">расстановка</param>
        private void ShowArrangement(ArrayList Arrangement)
        {
            // l counts the hidden cells passed so far, so i - l is the day index. With startday 2,
            // cells 0 and 1 raise l to 2 and cell 2 shows Arrangement[0]. An empty list shows 0 in
            // every visible day.
            int l = 0;
            for (int i = 0; i < TextBoxes.Count; i++)
            {
                Label currentlabel = (Label)Labels[i];
                if (currentlabel.Visible)
                {
                    TextBox currenttextbox = (TextBox)TextBoxes[i];
                    if (Arrangement.Count == 0)
                    {
                        currenttextbox.Text = "0";
                    }
                    else
                    {
                        currenttextbox.Text = Arrangement[(i - l)].ToString();
                    }
                }
                else
                {
                    l++;
                }
            }
        }

        /// <summary>
        /// Отображение обрабатываемой работы
        /// </summary>
        /// <param name="work">текущий узел для работы</param>
        private void ShowWork(TreeNode work)
        {
            // With no work, the repair and note controls are emptied and disabled. Their change
            // handlers act only at levels 2 and 3, and this branch runs only for levels 0 and 1.
            if (work == null)
            {
                comboBoxRepair.SelectedIndex = -1;
                comboBoxRepair.Enabled = false;
                textBoxNote.Text = "";
                textBoxNote.Enabled = false;
            }
            else
            {
                Work currentwork = (Work)work.Tag;
                // Setting these raises SelectedIndexChanged and TextChanged, whose handlers write
                // the same values back into the work.
                comboBoxRepair.SelectedIndex = currentwork.Repair;
                comboBoxRepair.Enabled = true;
                textBoxNote.Text = currentwork.Note;
                textBoxNote.Enabled = true;
            }
            // Grid boxes are enabled only when a contractor is selected, that is, when the work
            // passed in is not the selected node.
            if ((work == null) || (treeViewTree.SelectedNode == work))
            {
                foreach (TextBox textbox in TextBoxes)
                {
                    textbox.Enabled = false;
                }
            }
            else
            {
                for (int i = 0; i < TextBoxes.Count; i++)
                {
                    TextBox textbox = (TextBox)TextBoxes[i];
                    Label label = (Label)Labels[i];
                    // Only cells that show a day of the month become editable.
                    textbox.Enabled = label.Visible;
                }
            }
        }

        /// <summary>
        /// Изменение вида ремонта в записанном узле
        /// </summary>
        /// <param name="work">текущий узел - работа</param>
        private void ChangeRepair(TreeNode work)
        {
            // Because Work is a struct, the changed copy has to be assigned back to Tag; without
            // this line the new repair index would be lost.
            Work _work = (Work)work.Tag;
            _work.Repair = comboBoxRepair.SelectedIndex;
            work.Tag = _work;
        }

        /// <summary>
        /// Изменение примечания в записанном узле
        /// </summary>
        /// <param name="work">текущий узел - работа</param>
        private void ChangeNote(TreeNode work)
        {
            // Same unbox, edit and reassign step as ChangeRepair, for the note text.
            Work _work = (Work)work.Tag;
            _work.Note = textBoxNote.Text;
            work.Tag = _work;
        }

        /// <summary>
        /// Подготовка значений контекстного меню
        /// </summary>
        private void PrepareContextMenu()
        {
            // A marked node that has left the tree (deleted, cleared or replaced by another plan)
            // can't be pasted.
            if ((SourceNode != null) && (SourceNode.TreeView == null))
                SourceNode = null;
            // Clear is offered only on a bold node, that is, where some day under it is non-zero.
            if ((treeViewTree.SelectedNode.NodeFont != null) && (treeViewTree.SelectedNode.NodeFont.Bold))
                ToolStripMenuItemClear.Enabled = true;
            else
                ToolStripMenuItemClear.Enabled = false;
            // Enterprises allow only Clear. Departments allow Add and pasting a work. Works allow
            // Delete, Cut, Copy and pasting either kind. Contractors allow Cut, Copy and pasting a
            // contractor list.
            switch (treeViewTree.SelectedNode.Level)
            {
                case 0:
                    ToolStripMenuItemAdd.Enabled = false;
                    ToolStripMenuItemDelete.Enabled = false;
                    ToolStripMenuItemCut.Enabled = false;
                    ToolStripMenuItemCopy.Enabled = false;
                    ToolStripMenuItemPaste.Enabled = false;
                    break;
                case 1:
                    ToolStripMenuItemAdd.Enabled = true;
                    ToolStripMenuItemDelete.Enabled = false;
                    ToolStripMenuItemCut.Enabled = false;
                    ToolStripMenuItemCopy.Enabled = false;
                    if ((SourceNode != null) && (SourceNode.Level == 2))
                        ToolStripMenuItemPaste.Enabled = true;
                    else
                        ToolStripMenuItemPaste.Enabled = false;
                    break;
                case 2:
                    ToolStripMenuItemAdd.Enabled = false;
                    ToolStripMenuItemDelete.Enabled = true;
                    ToolStripMenuItemCut.Enabled = true;
                    ToolStripMenuItemCopy.Enabled = true;
                    if (SourceNode != null)
                        ToolStripMenuItemPaste.Enabled = true;
                    else
                        ToolStripMenuItemPaste.Enabled = false;
                    break;
                case 3:
                    ToolStripMenuItemAdd.Enabled = false;
                    ToolStripMenuItemDelete.Enabled = false;
                    ToolStripMenuItemCut.Enabled = true;
                    ToolStripMenuItemCopy.Enabled = true;
                    if ((SourceNode != null) && (SourceNode.Level == 3))
                        ToolStripMenuItemPaste.Enabled = true;
                    else
                        ToolStripMenuItemPaste.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// Добавление работы
        /// </summary>
        private void Add()
        {
            // The dialog gets this form and is modal; focus returns to the tree when it closes.
            FormAdd form = new FormAdd(this);
            form.ShowDialog();
            treeViewTree.Focus();
        }

        /// <summary>
        /// Очистка расстановки
        /// </summary>
        private void Clear()
        {
            // At levels 0 and 1, Clear removes works altogether; at levels 2 and 3 it keeps the
            // nodes and sets their day values to "0". SelectNode then redraws the grid.
            switch (treeViewTree.SelectedNode.Level)
            {
                case 0:
                    foreach (TreeNode subnode in treeViewTree.SelectedNode.Nodes)
                    {
                        subnode.Nodes.Clear();
                        // Makes each emptied department regular and lets the enterprise go regular
                        // when no department is bold.
                        CheckToUnbold(subnode);
                    }
                    GC.Collect();
                    break;
                case 1:
                    treeViewTree.SelectedNode.Nodes.Clear();
                    GC.Collect();
                    CheckToUnbold(treeViewTree.SelectedNode);
                    break;
                case 2:
                    foreach (TreeNode subnode in treeViewTree.SelectedNode.Nodes)
                    {
                        ClearContractor((ArrayList)subnode.Tag);
                        // Each zeroed contractor is made regular, and its work and parents follow
                        // once no sibling stays bold.
                        CheckToUnbold(subnode);
                    }
                    break;
                case 3:
                    ArrayList arrangement = (ArrayList)treeViewTree.SelectedNode.Tag;
                    ClearContractor(arrangement);
                    CheckToUnbold(treeViewTree.SelectedNode);
                    break;
            }
            SelectNode(treeViewTree.SelectedNode);
        }

        /// <summary>
        /// Непосредственно очистка расстановки
        /// </summary>
        /// <param name="Arrangement">расстановка для очистки</param>
        private void ClearContractor(ArrayList Arrangement)
        {
            // Writes the string "0", the same form LoadFile produces, so the "0" checks elsewhere
            // treat the day as empty.
            for (int i = 0; i < Arrangement.Count; i++)
            {
                Arrangement[i] = "0";
            }
        }

        /// <summary>
        /// Удаление работы
        /// </summary>
        private void Delete()
        {
            // Removes the selected work only after the user answers Yes, then updates the
            // department's bold mark and selects the first enterprise, which redraws the grid
            // through AfterSelect.
            if (MessageBox.Show(string.Format("Вы действительно желаете безвозвратно удалить работу \"{0}\"", treeViewTree.SelectedNode.Text), "Учёт подрядчиков", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                TreeNode parentnode = treeViewTree.SelectedNode.Parent;
                parentnode.Nodes.Remove(treeViewTree.SelectedNode);
                CheckParentToUnbold(parentnode);
                treeViewTree.SelectedNode = treeViewTree.Nodes[0];
            }
        }

        /// <summary>
        /// Вырезание работы или расстановки в работе
        /// </summary>
        private void Cut()
        {
            // The previous mark is removed by rebuilding its font with only the Bold style, or
            // with the tree's regular font, so its strikeout or underline disappears.
            if (SourceNode != null)
            {
                if (SourceNode.NodeFont.Bold)
                {
                    SourceNode.NodeFont = new Font(SourceNode.NodeFont, FontStyle.Bold);
                }
                else
                {
                    SourceNode.NodeFont = new Font(treeViewTree.Font, FontStyle.Regular);
                }
            }
            SourceNode = treeViewTree.SelectedNode;
            // The new mark keeps bold where the node had data and adds strikeout, which Paste
            // reads as a move.
            if ((SourceNode.NodeFont != null) && SourceNode.NodeFont.Bold)
            {
                SourceNode.NodeFont = new Font(SourceNode.NodeFont, FontStyle.Bold | FontStyle.Strikeout);
            }
            else
            {
                SourceNode.NodeFont = new Font(treeViewTree.Font, FontStyle.Strikeout);
            }
        }

        /// <summary>
        /// Копирование работы или расстановки в работе
        /// </summary>
        private void Copy()
        {
            // Clears the previous mark in the same way as Cut does.
            if (SourceNode != null)
            {
                if (SourceNode.NodeFont.Bold)
                {
                    SourceNode.NodeFont = new Font(SourceNode.NodeFont, FontStyle.Bold);
                }
                else
                {
                    SourceNode.NodeFont = new Font(treeViewTree.Font, FontStyle.Regular);
                }
            }
            SourceNode = treeViewTree.SelectedNode;
            // Underline marks a copy; the node stays marked after Paste, so it can be pasted
            // again.
            if ((SourceNode.NodeFont != null) && SourceNode.NodeFont.Bold)
            {
                SourceNode.NodeFont = new Font(SourceNode.NodeFont, FontStyle.Bold | FontStyle.Underline);
            }
            else
            {
                SourceNode.NodeFont = new Font(treeViewTree.Font, FontStyle.Underline);
            }
        }

        /// <summary>
        /// Вставка вырезанной или скопированной работы или расстановки
        /// </summary>
        private void Paste()
        {
            // Strikeout means the mark came from Cut and the source is moved; otherwise the source
            // is copied.
            if (SourceNode.NodeFont.Strikeout)
            {
                // Moving a contractor list: values go to the target and the source is set to "0",
                // so the total stays the same. On a work the target is its contractor with the
                // same position, as for a copied list.
                if (SourceNode.Level == 3)
                {
                    TreeNode target = treeViewTree.SelectedNode;
                    if (target.Level == 2)
                        target = target.Nodes[SourceNode.Index];
                    // Вставка расстановки на её же место ничего не меняет.
                    if (target == SourceNode)
                        return;
                    // перемещение расстановки
                    for (int i = 0; i < ((ArrayList)SourceNode.Tag).Count; i++)
                    {
                        ((ArrayList)target.Tag)[i] = ((ArrayList)SourceNode.Tag)[i];
                        ((ArrayList)SourceNode.Tag)[i] = "0";
                    }
                    // A bold source had data, so the target and its work, department and
                    // enterprise become bold. A plain source was all zeros, so the target now is
                    // too and loses its bold mark.
                    if (SourceNode.NodeFont.Bold)
                    {
                        target.NodeFont = new Font(treeViewTree.Font, FontStyle.Bold);
                        target.Parent.NodeFont = new Font(treeViewTree.Font, FontStyle.Bold);
                        target.Parent.Parent.NodeFont = new Font(treeViewTree.Font, FontStyle.Bold);
                        target.Parent.Parent.Parent.NodeFont = new Font(treeViewTree.Font, FontStyle.Bold);
                    }
                    else
                    {
                        CheckToUnbold(target);
                    }
                    // The source now holds only zeros, so its mark is dropped and it shows as
                    // plain, and so do its work, department and enterprise if nothing else holds
                    // data.
                    CheckToUnbold(SourceNode);
                }
                else
                {
                    // перемещение работы
                    TreeNode ParentNode = treeViewTree.SelectedNode;
                    // Climbs from the selected node to the level just above the source. A work
                    // pasted while a contractor (level 3) is selected goes into that contractor's
                    // department (level 1).
                    while (ParentNode.Level != (SourceNode.Level - 1))
                    {
                        ParentNode = ParentNode.Parent;
                    }
                    TreeNode checkparentnode = SourceNode.Parent;
                    // The work leaves its old department first, so that department's bold state is
                    // checked without it.
                    SourceNode.Remove();
                    CheckParentToUnbold(checkparentnode);
                    // The moved node still has Bold with Strikeout; rebuilding the font drops the
                    // mark, and a bold work makes its new department and enterprise bold.
                    if (SourceNode.NodeFont.Bold)
                    {
                        SourceNode.NodeFont = new Font(treeViewTree.Font, FontStyle.Bold);
                        ParentNode.NodeFont = new Font(treeViewTree.Font, FontStyle.Bold);
                        ParentNode.Parent.NodeFont = new Font(treeViewTree.Font, FontStyle.Bold);
                    }
                    else
                    {
                        SourceNode.NodeFont = new Font(treeViewTree.Font, FontStyle.Regular);
                    }
                    // The moved work is appended after the existing works of the target
                    // department.
                    ParentNode.Nodes.Add(SourceNode);
                    // A move uses up the mark, so the next Paste needs a new Cut or Copy.
                    SourceNode = null;
                }
            }
            else
            {
                switch (treeViewTree.SelectedNode.Level)
                {
                    case 1:
                        // вставка работы в отделе
                        // The tree clone gets a new Work value and new day lists, so later edits
                        // to the copy never change the source.
                        TreeNode node1 = (TreeNode)SourceNode.Clone();
                        Work work1 = new Work();
                        work1.Repair = ((Work)SourceNode.Tag).Repair;
                        work1.Note = ((Work)SourceNode.Tag).Note;
                        node1.Tag = work1;
                        for (int i = 0; i < SourceNode.Nodes.Count; i++)
                        {
                            ArrayList arrangement = new ArrayList();
                            for (int j = 0; j < ((ArrayList)SourceNode.Nodes[i].Tag).Count; j++)
                            {
                                arrangement.Add(((ArrayList)SourceNode.Nodes[i].Tag)[j]);
                            }
                            node1.Nodes[i].Tag = arrangement;
                        }
                        // The clone carries the source's underlined font, so the font is rebuilt
                        // without the underline, and a bold copy bolds the department and
                        // enterprise.
                        if (node1.NodeFont.Bold)
                        {
                            node1.NodeFont = new Font(treeViewTree.Font, FontStyle.Bold);
                            treeViewTree.SelectedNode.NodeFont = new Font(treeViewTree.Font, FontStyle.Bold);
                            treeViewTree.SelectedNode.Parent.NodeFont = new Font(treeViewTree.Font, FontStyle.Bold);
                        }
                        else
                        {
                            node1.NodeFont = new Font(treeViewTree.Font, FontStyle.Regular);
                        }
                        // The copy is appended after the existing works of the selected
                        // department.
                        treeViewTree.SelectedNode.Nodes.Add(node1);
                        break;
                    case 2:
                        // On a work, a copied work is inserted before it, while a copied
                        // contractor list overwrites the contractor at the same position in that
                        // work.
                        if (SourceNode.Level == 2)
                        {
                            // вставка копии работы перед выбранной работой
                            TreeNode node2 = (TreeNode)SourceNode.Clone();
                            Work work2 = new Work();
                            work2.Repair = ((Work)SourceNode.Tag).Repair;
                            work2.Note = ((Work)SourceNode.Tag).Note;
                            node2.Tag = work2;
                            for (int i = 0; i < SourceNode.Nodes.Count; i++)
                            {
                                ArrayList arrangement = new ArrayList();
                                for (int j = 0; j < ((ArrayList)SourceNode.Nodes[i].Tag).Count; j++)
                                {
                                    arrangement.Add(((ArrayList)SourceNode.Nodes[i].Tag)[j]);
                                }
                                node2.Nodes[i].Tag = arrangement;
                            }
                            if (node2.NodeFont.Bold)
                            {
                                node2.NodeFont = new Font(treeViewTree.Font, FontStyle.Bold);
                                treeViewTree.SelectedNode.Parent.NodeFont = new Font(treeViewTree.Font, FontStyle.Bold);
                                treeViewTree.SelectedNode.Parent.Parent.NodeFont = new Font(treeViewTree.Font, FontStyle.Bold);
                            }
                            else
                            {
                                node2.NodeFont = new Font(treeViewTree.Font, FontStyle.Regular);
                            }
                            treeViewTree.SelectedNode.Parent.Nodes.Insert(treeViewTree.SelectedNode.Index, node2);
                        }
                        else
                        {
                            // вставка расстановки подрядчика в выбранную работу
                            int k = SourceNode.Parent.Nodes.IndexOf(SourceNode);
                            for (int i = 0; i < ((ArrayList)SourceNode.Tag).Count; i++)
                            {
                                ((ArrayList)treeViewTree.SelectedNode.Nodes[k].Tag)[i] = ((ArrayList)SourceNode.Tag)[i];
                            }
                            if (SourceNode.NodeFont.Bold)
                            {
                                treeViewTree.SelectedNode.Nodes[k].NodeFont = new Font(treeViewTree.Font, FontStyle.Bold);
                                treeViewTree.SelectedNode.NodeFont = new Font(treeViewTree.Font, FontStyle.Bold);
                                treeViewTree.SelectedNode.Parent.NodeFont = new Font(treeViewTree.Font, FontStyle.Bold);
                                treeViewTree.SelectedNode.Parent.Parent.NodeFont = new Font(treeViewTree.Font, FontStyle.Bold);
                            }
                            else
                            {
                                // A plain source was all zeros, so the target contractor now is
                                // too and may lose bold along with its parents.
                                CheckToUnbold(treeViewTree.SelectedNode.Nodes[k]);
                            }
                        }
                        break;
                    case 3:
                        // вставка расстановки
                        for (int i = 0; i < ((ArrayList)SourceNode.Tag).Count; i++)
                        {
                            ((ArrayList)treeViewTree.SelectedNode.Tag)[i] = ((ArrayList)SourceNode.Tag)[i];
                        }
                        if (SourceNode.NodeFont.Bold)
                        {
                            treeViewTree.SelectedNode.NodeFont = new Font(treeViewTree.Font, FontStyle.Bold);
                            treeViewTree.SelectedNode.Parent.NodeFont = new Font(treeViewTree.Font, FontStyle.Bold);
                            treeViewTree.SelectedNode.Parent.Parent.NodeFont = new Font(treeViewTree.Font, FontStyle.Bold);
                            treeViewTree.SelectedNode.Parent.Parent.Parent.NodeFont = new Font(treeViewTree.Font, FontStyle.Bold);
                        }
                        break;
                }
            }
            // Redraws the grid so the pasted values and totals show at once.
            SelectNode(treeViewTree.SelectedNode);
        }
        #endregion

        #region "События формы"
        private void FormMain_Load(object sender, EventArgs e)
        {
            // очищаем папку Temp
            string path = string.Format("{0}\\Temp", Application.StartupPath);
            if (Directory.Exists(path))
            {
                DirectoryInfo info = new DirectoryInfo(path);
                foreach (FileInfo file in info.GetFiles())
                {
                    try
                    {
                        File.Delete(string.Format("{0}\\{1}", path, file.Name));
                    }
                    catch { }
                }
            }
            else
            {
                Directory.CreateDirectory(path);
            }

            try
            {
                XmlDocument doc = new XmlDocument(); // создаём экземпляр класса XmlDocument для работы с деревом
                doc.XmlResolver = null;
                // The relative name is resolved against the process's current directory.
                doc.Load("ContractorsControl.xml");
                XmlNode nodeRoot = doc.DocumentElement;
                XmlNodeList nodeChilds = nodeRoot.ChildNodes;
                foreach (XmlNode nodeChild in nodeChilds)
                {
                    switch (nodeChild.Name)
                    {
                        // инициализация месяцев года
                        case "monthes":
                            // Sections may come in any order; each one empties its list before
                            // filling it.
                            Monthes.Clear();
                            foreach (XmlNode node in nodeChild.ChildNodes)
                            {
                                Month month = new Month();
                                month.Name = node.Attributes["name"].Value;
                                month.DaysCount = Convert.ToInt32(node.Attributes["dayscount"].Value);
                                Monthes.Add(month);
                            }
                            break;
                        // инициализация видов ремонтов и их меток (для отчётов)
                        case "repairs":
                            comboBoxRepair.Items.Clear();
                            foreach (XmlNode node in nodeChild.ChildNodes)
                            {
                                // The combo item and its report label are added together, so they
                                // share an index.
                                comboBoxRepair.Items.Add(node.Attributes["name"].Value);
                                RepairsLabels.Add(node.Attributes["label"].Value);
                            }
                            break;
                        // инициализация подрядчиков
                        case "contractors":
                            Contractors.Clear();
                            foreach (XmlNode node in nodeChild.ChildNodes)
                            {
                                Contractors.Add(node.Attributes["name"].Value);
                            }
                            break;
                        // формирование дерева работ
                        case "enterprises":
                            // Builds only enterprise and department nodes; works come from a data
                            // file through LoadFile.
                            treeViewTree.BeginUpdate();
                            treeViewTree.Nodes.Clear();
                            foreach (XmlNode nodeEnterprise in nodeChild.ChildNodes)
                            {
                                TreeNode parentnode = new TreeNode(nodeEnterprise.Attributes["name"].Value);
                                parentnode.Nodes.Clear();
                                foreach (XmlNode nodeDepartment in nodeEnterprise.ChildNodes)
                                {
                                    parentnode.Nodes.Add(nodeDepartment.Attributes["name"].Value);
                                }
                                treeViewTree.Nodes.Add(parentnode);
                            }
                            treeViewTree.EndUpdate();
                            break;
                    }
                }
                // запуск сборщика мусора
                GC.Collect();
            }
            catch
            {
                MessageBox.Show("Отсутствует или поврежден инициализационный файл ContractorsControl.xml. Восстановите файл или обратитесь к администратору проекта. Приложение будет закрыто.", "Учёт подрядчиков", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Close raises FormClosing, so the exit question is still shown after this error.
                Close();
            }
        }

        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Answering No means saving: the window is hidden and the save dialog is shown.
            // Closing is not cancelled in any branch, so cancelling that dialog still exits.
            if (MessageBox.Show("Выйти из приложения без сохранения изменений?", "Учёт подрядчиков", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                Visible = false;
                Hide();
                SaveFile();
            }
            else
            {
                Visible = false;
                Hide();
            }
            // чистим массивы перед закрытием
            Labels.Clear();
            TextBoxes.Clear();
            Monthes.Clear();
            RepairsLabels.Clear();
            Contractors.Clear();
            GC.Collect();
        }

        private void buttonCreate_Click(object sender, EventArgs e)
        {
            // On OK, SaveFile asks where to write the current tree and LoadFile reads that file
            // back to rebuild the grid. If the save dialog is cancelled, FileName keeps its
            // previous value and LoadFile reads that file instead.
            FormCreate form = new FormCreate(this);
            if (form.ShowDialog() == DialogResult.OK)
            {
                SaveFile();
                LoadFile();
            }
        }

        private void buttonOpen_Click(object sender, EventArgs e)
        {
            // Asks about saving only when a file is known, and Yes goes through the save dialog
            // before another file is chosen.
            if ((FileName != "") && (MessageBox.Show(string.Format("Сохранить изменения в текущем файле {0}?", FileName), "Учёт подрядчиков", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes))
            {
                SaveFile();
            }
            // The open dialog starts in the program folder.
            openFileDialogMain.InitialDirectory = Application.StartupPath;
            if (openFileDialogMain.ShowDialog() == DialogResult.OK)
            {
                FileName = openFileDialogMain.FileName;
                LoadFile();
            }
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            SaveFile();
        }

        private void buttonReport_Click(object sender, EventArgs e)
        {
            // The report window is not modal and gets this form; the button is enabled only after
            // a LoadFile succeeds.
            FormReportConstructor form = new FormReportConstructor(this);
            form.Show();
        }

        private void buttonAbout_Click(object sender, EventArgs e)
        {
            FormAbout form = new FormAbout();
            form.ShowDialog();
        }

        private void buttonQuit_Click(object sender, EventArgs e)
        {
            // Goes through FormClosing, which asks about saving.
            Close();
        }

        #region "Текст-боксы"
        // изменение числовых значений
        private void textBox_1_1_TextChanged(object sender, EventArgs e)
        {
            // Each handler pairs a grid box with the label of the same cell; the label's day
            // number chooses the list position in SaveValue.
            SaveValue(textBox_1_1, label_1_1);
        }
        private void textBox_1_2_TextChanged(object sender, EventArgs e)
        {
            // Also wired to the arrangement group box's TextChanged, so a change of that box's
            // caption saves this cell as well.
            SaveValue(textBox_1_2, label_1_2);
        }
        private void textBox_1_3_TextChanged(object sender, EventArgs e)
        {
            SaveValue(textBox_1_3, label_1_3);
        }
        private void textBox_1_4_TextChanged(object sender, EventArgs e)
        {
            SaveValue(textBox_1_4, label_1_4);
        }
        private void textBox_1_5_TextChanged(object sender, EventArgs e)
        {
            SaveValue(textBox_1_5, label_1_5);
        }
        private void textBox_1_6_TextChanged(object sender, EventArgs e)
        {
            SaveValue(textBox_1_6, label_1_6);
        }
        private void textBox_1_7_TextChanged(object sender, EventArgs e)
        {
            SaveValue(textBox_1_7, label_1_7);
        }
        private void textBox_2_1_TextChanged(object sender, EventArgs e)
        {
            SaveValue(textBox_2_1, label_2_1);
        }
        private void textBox_2_2_TextChanged(object sender, EventArgs e)
        {
            SaveValue(textBox_2_2, label_2_2);
        }
        private void textBox_2_3_TextChanged(object sender, EventArgs e)
        {
            SaveValue(textBox_2_3, label_2_3);
        }
        private void textBox_2_4_TextChanged(object sender, EventArgs e)
        {
            SaveValue(textBox_2_4, label_2_4);
        }
        private void textBox_2_5_TextChanged(object sender, EventArgs e)
        {
            SaveValue(textBox_2_5, label_2_5);
        }
        private void textBox_2_6_TextChanged(object sender, EventArgs e)
        {
            SaveValue(textBox_2_6, label_2_6);
        }
        private void textBox_2_7_TextChanged(object sender, EventArgs e)
        {
            SaveValue(textBox_2_7, label_2_7);
        }
        private void textBox_3_1_TextChanged(object sender, EventArgs e)
        {
            SaveValue(textBox_3_1, label_3_1);
        }
        private void textBox_3_2_TextChanged(object sender, EventArgs e)
        {
            SaveValue(textBox_3_2, label_3_2);
        }
        private void textBox_3_3_TextChanged(object sender, EventArgs e)
        {
            SaveValue(textBox_3_3, label_3_3);
        }
        private void textBox_3_4_TextChanged(object sender, EventArgs e)
        {
            SaveValue(textBox_3_4, label_3_4);
        }
        private void textBox_3_5_TextChanged(object sender, EventArgs e)
        {
            SaveValue(textBox_3_5, label_3_5);
        }
        private void textBox_3_6_TextChanged(object sender, EventArgs e)
        {
            SaveValue(textBox_3_6, label_3_6);
        }
        private void textBox_3_7_TextChanged(object sender, EventArgs e)
        {
            SaveValue(textBox_3_7, label_3_7);
        }
        private void textBox_4_1_TextChanged(object sender, EventArgs e)
        {
            SaveValue(textBox_4_1, label_4_1);
        }
        private void textBox_4_2_TextChanged(object sender, EventArgs e)
        {
            SaveValue(textBox_4_2, label_4_2);
        }
        private void textBox_4_3_TextChanged(object sender, EventArgs e)
        {
            SaveValue(textBox_4_3, label_4_3);
        }
        private void textBox_4_4_TextChanged(object sender, EventArgs e)
        {
            SaveValue(textBox_4_4, label_4_4);
        }
        private void textBox_4_5_TextChanged(object sender, EventArgs e)
        {
            SaveValue(textBox_4_5, label_4_5);
        }
        private void textBox_4_6_TextChanged(object sender, EventArgs e)
        {
            SaveValue(textBox_4_6, label_4_6);
        }
        private void textBox_4_7_TextChanged(object sender, EventArgs e)
        {
            SaveValue(textBox_4_7, label_4_7);
        }
        private void textBox_5_1_TextChanged(object sender, EventArgs e)
        {
            SaveValue(textBox_5_1, label_5_1);
        }
        private void textBox_5_2_TextChanged(object sender, EventArgs e)
        {
            SaveValue(textBox_5_2, label_5_2);
        }
        private void textBox_5_3_TextChanged(object sender, EventArgs e)
        {
            SaveValue(textBox_5_3, label_5_3);
        }
        private void textBox_5_4_TextChanged(object sender, EventArgs e)
        {
            SaveValue(textBox_5_4, label_5_4);
        }
        private void textBox_5_5_TextChanged(object sender, EventArgs e)
        {
            SaveValue(textBox_5_5, label_5_5);
        }
        private void textBox_5_6_TextChanged(object sender, EventArgs e)
        {
            SaveValue(textBox_5_6, label_5_6);
        }
        private void textBox_5_7_TextChanged(object sender, EventArgs e)
        {
            SaveValue(textBox_5_7, label_5_7);
        }
        private void textBox_6_1_TextChanged(object sender, EventArgs e)
        {
            SaveValue(textBox_6_1, label_6_1);
        }
        private void textBox_6_2_TextChanged(object sender, EventArgs e)
        {
            SaveValue(textBox_6_2, label_6_2);
        }
        private void textBox_6_3_TextChanged(object sender, EventArgs e)
        {
            SaveValue(textBox_6_3, label_6_3);
        }
        private void textBox_6_4_TextChanged(object sender, EventArgs e)
        {
            SaveValue(textBox_6_4, label_6_4);
        }
        private void textBox_6_5_TextChanged(object sender, EventArgs e)
        {
            SaveValue(textBox_6_5, label_6_5);
        }
        private void textBox_6_6_TextChanged(object sender, EventArgs e)
        {
            SaveValue(textBox_6_6, label_6_6);
        }
        private void textBox_6_7_TextChanged(object sender, EventArgs e)
        {
            SaveValue(textBox_6_7, label_6_7);
        }
        // навигация по текстбоксам в сетке
        private void textBox_1_1_KeyDown(object sender, KeyEventArgs e)
        {
            // Every KeyDown handler passes the sender itself, so TextBoxMove finds the position by
            // looking it up in TextBoxes.
            TextBoxMove((TextBox)sender, e);
        }
        private void textBox_1_2_KeyDown(object sender, KeyEventArgs e)
        {
            TextBoxMove((TextBox)sender, e);
        }
        private void textBox_1_3_KeyDown(object sender, KeyEventArgs e)
        {
            TextBoxMove((TextBox)sender, e);
        }
        private void textBox_1_4_KeyDown(object sender, KeyEventArgs e)
        {
            TextBoxMove((TextBox)sender, e);
        }
        private void textBox_1_5_KeyDown(object sender, KeyEventArgs e)
        {
            TextBoxMove((TextBox)sender, e);
        }
        private void textBox_1_6_KeyDown(object sender, KeyEventArgs e)
        {
            TextBoxMove((TextBox)sender, e);
        }
        private void textBox_1_7_KeyDown(object sender, KeyEventArgs e)
        {
            TextBoxMove((TextBox)sender, e);
        }
        private void textBox_2_1_KeyDown(object sender, KeyEventArgs e)
        {
            TextBoxMove((TextBox)sender, e);
        }
        private void textBox_2_2_KeyDown(object sender, KeyEventArgs e)
        {
            TextBoxMove((TextBox)sender, e);
        }
        private void textBox_2_3_KeyDown(object sender, KeyEventArgs e)
        {
            TextBoxMove((TextBox)sender, e);
        }
        private void textBox_2_4_KeyDown(object sender, KeyEventArgs e)
        {
            TextBoxMove((TextBox)sender, e);
        }
        private void textBox_2_5_KeyDown(object sender, KeyEventArgs e)
        {
            TextBoxMove((TextBox)sender, e);
        }
        private void textBox_2_6_KeyDown(object sender, KeyEventArgs e)
        {
            TextBoxMove((TextBox)sender, e);
        }
        private void textBox_2_7_KeyDown(object sender, KeyEventArgs e)
        {
            TextBoxMove((TextBox)sender, e);
        }
        private void textBox_3_1_KeyDown(object sender, KeyEventArgs e)
        {
            TextBoxMove((TextBox)sender, e);
        }
        private void textBox_3_2_KeyDown(object sender, KeyEventArgs e)
        {
            TextBoxMove((TextBox)sender, e);
        }
        private void textBox_3_3_KeyDown(object sender, KeyEventArgs e)
        {
            TextBoxMove((TextBox)sender, e);
        }
        private void textBox_3_4_KeyDown(object sender, KeyEventArgs e)
        {
            TextBoxMove((TextBox)sender, e);
        }
        private void textBox_3_5_KeyDown(object sender, KeyEventArgs e)
        {
            TextBoxMove((TextBox)sender, e);
        }
        private void textBox_3_6_KeyDown(object sender, KeyEventArgs e)
        {
            TextBoxMove((TextBox)sender, e);
        }
        private void textBox_3_7_KeyDown(object sender, KeyEventArgs e)
        {
            TextBoxMove((TextBox)sender, e);
        }
        private void textBox_4_1_KeyDown(object sender, KeyEventArgs e)
        {
            TextBoxMove((TextBox)sender, e);
        }
        private void textBox_4_2_KeyDown(object sender, KeyEventArgs e)
        {
            TextBoxMove((TextBox)sender, e);
        }
        private void textBox_4_3_KeyDown(object sender, KeyEventArgs e)
        {
            TextBoxMove((TextBox)sender, e);
        }
        private void textBox_4_4_KeyDown(object sender, KeyEventArgs e)
        {
            TextBoxMove((TextBox)sender, e);
        }
        private void textBox_4_5_KeyDown(object sender, KeyEventArgs e)
        {
            TextBoxMove((TextBox)sender, e);
        }
        private void textBox_4_6_KeyDown(object sender, KeyEventArgs e)
        {
            TextBoxMove((TextBox)sender, e);
        }
        private void textBox_4_7_KeyDown(object sender, KeyEventArgs e)
        {
            TextBoxMove((TextBox)sender, e);
        }
        private void textBox_5_1_KeyDown(object sender, KeyEventArgs e)
        {
            TextBoxMove((TextBox)sender, e);
        }
        private void textBox_5_2_KeyDown(object sender, KeyEventArgs e)
        {
            TextBoxMove((TextBox)sender, e);
        }
        private void textBox_5_3_KeyDown(object sender, KeyEventArgs e)
        {
            TextBoxMove((TextBox)sender, e);
        }
        private void textBox_5_4_KeyDown(object sender, KeyEventArgs e)
        {
            TextBoxMove((TextBox)sender, e);
        }
        private void textBox_5_5_KeyDown(object sender, KeyEventArgs e)
        {
            TextBoxMove((TextBox)sender, e);
        }
        private void textBox_5_6_KeyDown(object sender, KeyEventArgs e)
        {
            TextBoxMove((TextBox)sender, e);
        }
        private void textBox_5_7_KeyDown(object sender, KeyEventArgs e)
        {
            TextBoxMove((TextBox)sender, e);
        }
        private void textBox_6_1_KeyDown(object sender, KeyEventArgs e)
        {
            TextBoxMove((TextBox)sender, e);
        }
        private void textBox_6_2_KeyDown(object sender, KeyEventArgs e)
        {
            TextBoxMove((TextBox)sender, e);
        }
        private void textBox_6_3_KeyDown(object sender, KeyEventArgs e)
        {
            TextBoxMove((TextBox)sender, e);
        }
        private void textBox_6_4_KeyDown(object sender, KeyEventArgs e)
        {
            TextBoxMove((TextBox)sender, e);
        }
        private void textBox_6_5_KeyDown(object sender, KeyEventArgs e)
        {
            TextBoxMove((TextBox)sender, e);
        }
        private void textBox_6_6_KeyDown(object sender, KeyEventArgs e)
        {
            TextBoxMove((TextBox)sender, e);
        }
        private void textBox_6_7_KeyDown(object sender, KeyEventArgs e)
        {
            TextBoxMove((TextBox)sender, e);
        }
        #endregion

        #region "Дерево"
        private void treeViewTree_ItemDrag(object sender, ItemDragEventArgs e)
        {
            // Dragging with the left button offers a move; dragging with the right button offers a
            // copy.
            if (e.Button == MouseButtons.Left)
            {
                DoDragDrop(e.Item, DragDropEffects.Move);
            }
            else if (e.Button == MouseButtons.Right)
            {
                DoDragDrop(e.Item, DragDropEffects.Copy);
            }
        }

        private void treeViewTree_DragEnter(object sender, DragEventArgs e)
        {
            // Accepts whatever effect the drag source allows, so DragDrop can tell a move from a
            // copy.
            e.Effect = e.AllowedEffect;
        }

        private void treeViewTree_DragOver(object sender, DragEventArgs e)
        {
            // The event gives screen coordinates, so they are turned into tree coordinates. The
            // selection follows the pointer, and each selection change redraws the grid through
            // AfterSelect.
            Point targetpoint = treeViewTree.PointToClient(new Point(e.X, e.Y));
            treeViewTree.SelectedNode = treeViewTree.GetNodeAt(targetpoint);
        }

        private void treeViewTree_DragDrop(object sender, DragEventArgs e)
        {
            Point targetpoint = treeViewTree.PointToClient(new Point(e.X, e.Y));
            TreeNode targetnode = treeViewTree.GetNodeAt(targetpoint);
            TreeNode movenode = (TreeNode)e.Data.GetData(typeof(TreeNode));
            // Only a work dropped onto a work is handled; a move inserts the work before the
            // target, and a copy inserts a new copy there.
            if ((targetnode != null) && (movenode.Level == 2) && (targetnode.Level == 2))
            {
                // A work dropped onto itself stays where it is.
                if ((e.Effect == DragDropEffects.Move) && (targetnode != movenode))
                {
                    TreeNode oldparent = movenode.Parent;
                    movenode.Remove();
                    targetnode.Parent.Nodes.Insert(targetnode.Index, movenode);
                    // The old department keeps its bold mark only while another work there
                    // holds data, as after Paste.
                    CheckParentToUnbold(oldparent);
                }
                else if (e.Effect == DragDropEffects.Copy)
                {
                    // Builds its own Work value and new day lists in the same way Paste does, so
                    // the copy and the original never share lists.
                    TreeNode node = (TreeNode)movenode.Clone();
                    Work work = new Work();
                    work.Repair = ((Work)movenode.Tag).Repair;
                    work.Note = ((Work)movenode.Tag).Note;
                    node.Tag = work;
                    for (int i = 0; i < movenode.Nodes.Count; i++)
                    {
                        ArrayList arrangement = new ArrayList();
                        for (int j = 0; j < ((ArrayList)movenode.Nodes[i].Tag).Count; j++)
                        {
                            arrangement.Add(((ArrayList)movenode.Nodes[i].Tag)[j]);
                        }
                        node.Nodes[i].Tag = arrangement;
                    }
                    targetnode.Parent.Nodes.Insert(targetnode.Index, node);
                }
                // The department and the enterprise that get a work with data are bold.
                if ((movenode.NodeFont != null) && movenode.NodeFont.Bold)
                {
                    targetnode.Parent.NodeFont = new Font(treeViewTree.Font, FontStyle.Bold);
                    targetnode.Parent.Parent.NodeFont = new Font(treeViewTree.Font, FontStyle.Bold);
                }
            }
        }

        private void treeViewTree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Each change of selection redraws the grid and the work panel for the new node.
            SelectNode(treeViewTree.SelectedNode);
        }

        private void treeViewTree_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Selects the node under the pointer first, so a right-click also acts on that node
            // before the menu is prepared.
            treeViewTree.SelectedNode = treeViewTree.GetNodeAt(treeViewTree.PointToClient(Cursor.Position));
            if (e.Button == MouseButtons.Right)
            {
                PrepareContextMenu();
                contextMenuStripTree.Show(treeViewTree, e.Location);
            }
        }

        private void treeViewTree_KeyUp(object sender, KeyEventArgs e)
        {
            // Backspace clears the selected node in the same way as the menu's Clear, and the Apps
            // key opens the menu prepared for the selected node.
            switch (e.KeyCode)
            {
                // Only a work can be deleted, as in the context menu.
                case Keys.Delete:
                    if (treeViewTree.SelectedNode.Level == 2)
                        Delete();
                    break;
                case Keys.Back:
                    Clear();
                    break;
                case Keys.Apps:
                    PrepareContextMenu();
                    contextMenuStripTree.Show(treeViewTree, Cursor.Position);
                    break;
            }
        }
        #endregion

        #region "Контекстное меню"
        private void ToolStripMenuItemAdd_Click(object sender, EventArgs e)
        {
            Add();
        }

        private void ToolStripMenuItemClear_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void ToolStripMenuItemDelete_Click(object sender, EventArgs e)
        {
            Delete();
        }

        private void ToolStripMenuItemCut_Click(object sender, EventArgs e)
        {
            Cut();
        }

        private void ToolStripMenuItemCopy_Click(object sender, EventArgs e)
        {
            Copy();
        }

        private void ToolStripMenuItemPaste_Click(object sender, EventArgs e)
        {
            Paste();
        }
        #endregion

        #region "Окно свойств работы"
        private void comboBoxRepair_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A work edits itself and a contractor edits its parent work; at levels 0 and 1,
            // ShowWork has reset the combo and nothing is stored.
            switch (treeViewTree.SelectedNode.Level)
            {
                case 2:
                    ChangeRepair(treeViewTree.SelectedNode);
                    break;
                case 3:
                    ChangeRepair(treeViewTree.SelectedNode.Parent);
                    break;
            }
        }

        private void textBoxNote_TextChanged(object sender, EventArgs e)
        {
            // Routes the note text in the same way: to the selected work, or to the work that owns
            // the selected contractor.
            switch (treeViewTree.SelectedNode.Level)
            {
                case 2:
                    ChangeNote(treeViewTree.SelectedNode);
                    break;
                case 3:
                    ChangeNote(treeViewTree.SelectedNode.Parent);
                    break;
            }
        }
        #endregion
        #endregion
    }
}
