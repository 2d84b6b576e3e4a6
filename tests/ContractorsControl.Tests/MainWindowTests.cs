using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ContractorsControl.Tests
{
    /// <summary>
    /// The main window's jobs on a plan for November 2026 (30 days, the 1st is a Sunday, so day d
    /// stands in grid cell d + 5).
    /// </summary>
    public class MainWindowTests : IDisposable
    {
        FormMain main = Ui.Start();
        TreeView tree;
        TreeNode pump, boiler, store;

        public MainWindowTests()
        {
            tree = main.treeViewTree;
            Ui.Open(main, 2026, 10,
                Ui.Work(0, 0, "Насосная", 30, "1=2 3=1", "2=5"),
                Ui.Work(0, 1, "Котельная", 30, "", "30=4"),
                Ui.Work(1, 0, "Склад", 30, "", ""));
            pump = tree.Nodes[0].Nodes[0].Nodes[0];
            boiler = tree.Nodes[0].Nodes[1].Nodes[0];
            store = tree.Nodes[1].Nodes[0].Nodes[0];
        }

        public void Dispose()
        {
            main.Dispose();
        }

        TextBox Cell(int index)
        {
            return (TextBox)((ArrayList)Ui.Get(main, "TextBoxes"))[index];
        }

        string[] Grid(int first, int count)
        {
            return Enumerable.Range(first, count).Select(i => Cell(i).Text).ToArray();
        }

        TextBox Note()
        {
            return (TextBox)Ui.Get(main, "textBoxNote");
        }

        static bool Bold(TreeNode node)
        {
            return node.NodeFont != null && node.NodeFont.Bold;
        }

        static ArrayList Days(TreeNode contractor)
        {
            return (ArrayList)contractor.Tag;
        }

        void Key(string handler, object sender, Keys key)
        {
            Ui.Call(main, handler, sender, new KeyEventArgs(key));
        }

        [Fact]
        public void OpenBringsBackWorksContractorsAndBoldMarks()
        {
            Assert.Equal(new[] { "Подрядчик 1", "Подрядчик 2" }, new[] { pump.Nodes[0].Text, pump.Nodes[1].Text });
            Assert.Equal("5", Days(pump.Nodes[1])[1]);
            Assert.Equal(new[] { true, true, true, false }, new[] { Bold(tree.Nodes[0]), Bold(pump), Bold(pump.Nodes[1]), Bold(boiler.Nodes[0]) });
            Assert.False(Bold(tree.Nodes[1]));
            // The grid: Monday first, six blank cells before the 1st.
            Assert.False(((Label)Ui.Get(main, "label_1_6")).Visible);
            Assert.Equal("1", ((Label)Ui.Get(main, "label_1_7")).Text);
        }

        [Fact]
        public void OpeningASecondPlanWhileAContractorIsSelectedOffersToSaveAndReplacesThePlan()
        {
            tree.SelectedNode = boiler.Nodes[1];
            string first = main.FileName;
            string second = Ui.TempFile("second.ccd");
            File.WriteAllText(second, "<root><date year=\"2026\" month=\"11\" /><works>" + Ui.Work(1, 1, "Гараж", 31, "31=3", "") + "</works></root>");
            var messages = Ui.Answer(() => Ui.Click(main, "buttonOpen_Click"),
                Ui.Reply(DialogResult.Yes), Ui.File(main, "saveFileDialogMain", first), Ui.Reply(DialogResult.Yes), Ui.Reply(DialogResult.OK),
                Ui.File(main, "openFileDialogMain", second));
            Assert.Equal(string.Format("Сохранить изменения в текущем файле {0}?", first), messages[0]);
            Assert.Equal(3, messages.Count);
            Assert.Empty(tree.Nodes[0].Nodes[1].Nodes);
            Assert.Equal("Гараж", tree.Nodes[1].Nodes[1].Nodes[0].Text);
            Assert.Equal("31", ((Label)Ui.Get(main, "label_5_4")).Text);
            Assert.False(Bold(tree.Nodes[0]));
        }

        [Fact]
        public void BrokenPlanGivesAWarning()
        {
            string broken = Ui.TempFile("broken.ccd");
            File.WriteAllText(broken, "<root><works><work enterprise=\"0\" /></works></root>");
            var messages = Ui.Answer(() => Ui.Click(main, "buttonOpen_Click"), Ui.Reply(DialogResult.No), Ui.File(main, "openFileDialogMain", broken), Ui.Reply(DialogResult.OK));
            Assert.Equal(string.Format("Файл {0} не существует либо имеет неверную структуру. Проверьте наличие файла либо восстановите его структуру.", broken), messages.Last());
            // The tree redraws again.
            Assert.Equal(0, Ui.Get(tree, "update_stack"));
        }

        [Fact]
        public void SavedPlanReadsBackNamesAndNotesWithQuotesAmpersandsAndBrackets()
        {
            pump.Text = "Насос \"А\" & <Б>";
            tree.SelectedNode = pump;
            Note().Text = "1 < 2 & 'три'";
            string path = Ui.TempFile("saved.ccd");
            var messages = Ui.Answer(() => Ui.Click(main, "buttonSave_Click"), Ui.File(main, "saveFileDialogMain", path), Ui.Reply(DialogResult.OK));
            Assert.Equal(string.Format("Файл {0} успешно сохранён.", path), messages.Single());
            Ui.Answer(() => Ui.Click(main, "buttonOpen_Click"), Ui.Reply(DialogResult.No), Ui.File(main, "openFileDialogMain", path));
            TreeNode work = tree.Nodes[0].Nodes[0].Nodes[0];
            Assert.Equal("Насос \"А\" & <Б>", work.Text);
            Assert.Equal("1 < 2 & 'три'", ((FormMain.Work)work.Tag).Note);
            Assert.Equal("5", Days(work.Nodes[1])[1]);
        }

        [Fact]
        public void TypedValuesGoToTheContractorAndBadOnesBecomeZero()
        {
            TreeNode contractor = store.Nodes[1];
            tree.SelectedNode = contractor;
            Cell(10).Text = "7";
            Assert.Equal(7, Days(contractor)[4]);
            Assert.True(Bold(contractor) && Bold(store) && Bold(tree.Nodes[1].Nodes[0]) && Bold(tree.Nodes[1]));
            var messages = Ui.Answer(() => Cell(11).Text = "-3", Ui.Reply(DialogResult.OK));
            Assert.Equal("Ввод отрицательных значений не допустим. Используйте только числовые целые положительные значения", messages.Single());
            messages = Ui.Answer(() => Cell(12).Text = "два", Ui.Reply(DialogResult.OK));
            Assert.Equal("Недопустимый символ. Используйте только числовые целые положительные значения", messages.Single());
            Assert.Equal(new[] { "7", "0", "0" }, Grid(10, 3));
            Assert.Equal(0, Days(contractor)[6]);
            // The last value gone, the bold marks go up to the enterprise.
            Cell(10).Text = "0";
            Assert.False(Bold(contractor) || Bold(store) || Bold(tree.Nodes[1]));
        }

        [Fact]
        public void ArrowKeysMoveAmongEnabledCellsAndWrap()
        {
            tree.SelectedNode = pump.Nodes[0];
            // Up from the 1st (cell 6) wraps to the bottom row: cell 41 is empty, 34 is the 29th.
            Key("textBox_1_7_KeyDown", Cell(6), Keys.Up);
            Assert.Same(Cell(34), main.ActiveControl);
            Key("textBox_5_7_KeyDown", Cell(34), Keys.Down);
            Assert.Same(Cell(6), main.ActiveControl);
            Key("textBox_1_7_KeyDown", Cell(6), Keys.Left);
            Assert.Same(Cell(35), main.ActiveControl);
            Key("textBox_6_1_KeyDown", Cell(35), Keys.Right);
            Assert.Same(Cell(6), main.ActiveControl);
            Key("textBox_1_7_KeyDown", Cell(6), Keys.Right);
            Assert.Same(Cell(7), main.ActiveControl);
        }

        [Fact]
        public void SumsCoverEverythingUnderTheSelectedNode()
        {
            tree.SelectedNode = pump;
            Assert.Equal(new[] { "2", "5", "1" }, Grid(6, 3));
            Assert.False(Cell(6).Enabled);
            tree.SelectedNode = tree.Nodes[0].Nodes[1];
            Assert.Equal("4", Cell(35).Text);
            tree.SelectedNode = tree.Nodes[0];
            Assert.Equal(new[] { "2", "5", "1" }, Grid(6, 3));
            Assert.Equal("4", Cell(35).Text);
            tree.SelectedNode = tree.Nodes[1];
            Assert.Equal("0", Cell(6).Text);
        }

        [Fact]
        public void WorkRepairNoteAndNameAreEditedOnTheWork()
        {
            tree.SelectedNode = pump.Nodes[1];
            main.comboBoxRepair.SelectedIndex = 2;
            Note().Text = "новое";
            Assert.Equal(2, ((FormMain.Work)pump.Tag).Repair);
            Assert.Equal("новое", ((FormMain.Work)pump.Tag).Note);
            Assert.False(tree.LabelEdit);
            tree.SelectedNode = pump;
            Assert.True(tree.LabelEdit);
            Assert.Equal(2, main.comboBoxRepair.SelectedIndex);
            tree.SelectedNode = tree.Nodes[0].Nodes[0];
            Assert.False(tree.LabelEdit || main.comboBoxRepair.Enabled || Note().Enabled);
        }

        [Fact]
        public void ClearZeroesAWorkAndRemovesTheBoldMarksThatNoOtherDataHolds()
        {
            tree.SelectedNode = pump;
            Key("treeViewTree_KeyUp", tree, Keys.Back);
            Assert.Equal(new object[] { "0", "0", "0" }, Days(pump.Nodes[0]).GetRange(0, 3).ToArray());
            Assert.False(Bold(pump) || Bold(pump.Nodes[1]) || Bold(tree.Nodes[0].Nodes[0]));
            Assert.True(Bold(tree.Nodes[0]));
            Assert.Equal("0", Cell(6).Text);
            tree.SelectedNode = tree.Nodes[0].Nodes[1];
            Ui.Click(main, "ToolStripMenuItemClear_Click");
            Assert.Empty(tree.Nodes[0].Nodes[1].Nodes);
            Assert.False(Bold(tree.Nodes[0]));
        }

        [Fact]
        public void DeleteRemovesAWorkOnlyAfterYes()
        {
            // The Delete key, like the menu, deletes works only.
            tree.SelectedNode = tree.Nodes[0];
            Assert.Empty(Ui.Answer(() => Key("treeViewTree_KeyUp", tree, Keys.Delete)));
            tree.SelectedNode = tree.Nodes[0].Nodes[1];
            Assert.Empty(Ui.Answer(() => Key("treeViewTree_KeyUp", tree, Keys.Delete)));
            Assert.Equal(2, tree.Nodes[0].Nodes.Count);
            tree.SelectedNode = boiler;
            var messages = Ui.Answer(() => Key("treeViewTree_KeyUp", tree, Keys.Delete), Ui.Reply(DialogResult.No));
            Assert.Equal("Вы действительно желаете безвозвратно удалить работу \"Котельная\"", messages.Single());
            Assert.Same(boiler, tree.Nodes[0].Nodes[1].Nodes[0]);
            // A deleted work that was cut can't be pasted any more.
            Ui.Click(main, "ToolStripMenuItemCut_Click");
            Ui.Answer(() => Ui.Click(main, "ToolStripMenuItemDelete_Click"), Ui.Reply(DialogResult.Yes));
            Assert.Empty(tree.Nodes[0].Nodes[1].Nodes);
            Assert.Same(tree.Nodes[0], tree.SelectedNode);
            tree.SelectedNode = pump;
            Ui.Call(main, "PrepareContextMenu");
            Assert.False(((ToolStripMenuItem)Ui.Get(main, "ToolStripMenuItemPaste")).Enabled);
        }

        [Fact]
        public void CopiedWorkIsPastedAsAnIndependentCopyAndCutWorkMoves()
        {
            tree.SelectedNode = pump;
            Ui.Click(main, "ToolStripMenuItemCopy_Click");
            Assert.True(pump.NodeFont.Underline);
            tree.SelectedNode = tree.Nodes[1].Nodes[1];
            Ui.Call(main, "PrepareContextMenu");
            Assert.True(((ToolStripMenuItem)Ui.Get(main, "ToolStripMenuItemPaste")).Enabled);
            Ui.Click(main, "ToolStripMenuItemPaste_Click");
            TreeNode copy = tree.Nodes[1].Nodes[1].Nodes[0];
            Assert.Equal("Насосная", copy.Text);
            Days(copy.Nodes[0])[0] = "9";
            Assert.Equal("2", Days(pump.Nodes[0])[0]);
            Assert.True(Bold(copy) && Bold(tree.Nodes[1]) && !copy.NodeFont.Underline);

            tree.SelectedNode = boiler;
            Ui.Click(main, "ToolStripMenuItemCut_Click");
            Assert.True(boiler.NodeFont.Strikeout);
            tree.SelectedNode = store;
            Ui.Click(main, "ToolStripMenuItemPaste_Click");
            Assert.Same(tree.Nodes[1].Nodes[0], boiler.Parent);
            Assert.Empty(tree.Nodes[0].Nodes[1].Nodes);
            Assert.True(Bold(tree.Nodes[1].Nodes[0]) && !boiler.NodeFont.Strikeout);
        }

        [Fact]
        public void ContractorListIsCopiedOrMovedOntoAnotherContractor()
        {
            tree.SelectedNode = pump.Nodes[1];
            Ui.Click(main, "ToolStripMenuItemCopy_Click");
            tree.SelectedNode = store.Nodes[0];
            Ui.Click(main, "ToolStripMenuItemPaste_Click");
            Assert.Equal("5", Days(store.Nodes[0])[1].ToString());
            Assert.True(Bold(store.Nodes[0]) && Bold(tree.Nodes[1]));
            Assert.Equal("5", Cell(7).Text);

            tree.SelectedNode = pump.Nodes[0];
            Ui.Click(main, "ToolStripMenuItemCut_Click");
            tree.SelectedNode = boiler;
            Ui.Click(main, "ToolStripMenuItemPaste_Click");
            Assert.Equal("2", Days(boiler.Nodes[0])[0].ToString());
            Assert.Equal("0", Days(pump.Nodes[0])[0].ToString());
            Assert.False(Bold(pump.Nodes[0]));
            // A cut list pasted back onto itself keeps its values.
            tree.SelectedNode = pump.Nodes[1];
            Ui.Click(main, "ToolStripMenuItemCut_Click");
            Ui.Click(main, "ToolStripMenuItemPaste_Click");
            Assert.Equal("5", Days(pump.Nodes[1])[1].ToString());
            Assert.True(Bold(pump.Nodes[1]) && Bold(pump));
        }

        void Drop(TreeNode node, TreeNode target, DragDropEffects effect)
        {
            tree.ExpandAll();
            Point point = tree.PointToScreen(new Point(target.Bounds.X + 2, target.Bounds.Y + 2));
            DataObject data = new DataObject(node);
            Ui.Call(main, "treeViewTree_DragDrop", tree, new DragEventArgs(data, 0, point.X, point.Y, DragDropEffects.All, effect));
        }

        [Fact]
        public void DraggedWorkMovesWithTheLeftButtonAndIsCopiedWithTheRight()
        {
            Drop(boiler, boiler, DragDropEffects.Move);
            Assert.Same(boiler, tree.Nodes[0].Nodes[1].Nodes[0]);
            Drop(boiler, store, DragDropEffects.Move);
            Assert.Same(boiler, tree.Nodes[1].Nodes[0].Nodes[0]);
            Assert.Same(store, tree.Nodes[1].Nodes[0].Nodes[1]);
            Assert.Empty(tree.Nodes[0].Nodes[1].Nodes);
            // The bold marks follow the work that holds data.
            Assert.False(Bold(tree.Nodes[0].Nodes[1]));
            Assert.True(Bold(tree.Nodes[0]) && Bold(tree.Nodes[1].Nodes[0]) && Bold(tree.Nodes[1]));
            Drop(pump, store, DragDropEffects.Copy);
            TreeNode copy = tree.Nodes[1].Nodes[0].Nodes[1];
            Assert.Equal("Насосная", copy.Text);
            Assert.NotSame(Days(pump.Nodes[0]), Days(copy.Nodes[0]));
            Assert.Equal(Days(pump.Nodes[0]), Days(copy.Nodes[0]));
            Assert.Same(pump, tree.Nodes[0].Nodes[0].Nodes[0]);
        }

        [Fact]
        public void QuitAsksAndNoOpensTheSaveDialog()
        {
            string path = Ui.TempFile("quit.ccd");
            var messages = Ui.Answer(() => Ui.Click(main, "buttonQuit_Click"), Ui.Reply(DialogResult.No), Ui.File(main, "saveFileDialogMain", path), Ui.Reply(DialogResult.OK));
            Assert.Equal("Выйти из приложения без сохранения изменений?", messages[0]);
            Assert.Contains("name=\"Склад\"", File.ReadAllText(path));
            Assert.True(main.IsDisposed || !main.Visible);
        }

        [Fact]
        public void QuitWithYesClosesWithoutSaving()
        {
            Ui.Answer(() => main.Close(), Ui.Reply(DialogResult.Yes));
            Assert.False(main.Visible);
        }
    }
}
