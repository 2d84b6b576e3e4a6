/*
 * Tests the report constructor end to end. Each test writes an empty Templates.xml, starts the
 * main window and loads a two-work plan, then opens the constructor through the main window's
 * report handler and works its controls and modal windows through Ui. Templates round-trip through
 * Templates.xml beside the program. Reports are made by pressing OK and answering the template
 * selector; the one file left in the Temp folder is then parsed as an XML spreadsheet. Row and Ns
 * find sheet rows by the text of their first cell.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace ContractorsControl.Tests
{
    /// <summary>
    /// The report constructor and selector, opened from the main window with a plan loaded.
    /// </summary>
    public class ReportTests : IDisposable
    {
        /// <summary>
        /// Every XPath below reaches spreadsheet elements through the prefix s, which Ns binds to
        /// this namespace.
        /// </summary>
        const string Ss = "urn:schemas-microsoft-com:office:spreadsheet";
        FormMain main;

        /// <summary>
        /// The empty templates file keeps templates saved by an earlier test out of the list; the
        /// tests count the templates and check their order.
        /// </summary>
        public ReportTests()
        {
            // Templates.xml beside the program starts empty; excel.exe is the stand-in in stubs/.
            File.WriteAllText(Path.Combine(Application.StartupPath, "Templates.xml"), "<root><templates></templates></root>");
            // The stubs folder is resolved five directory levels above the test binaries' base
            // directory.
            string stubs = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "..", "stubs"));
            // The environment variable lasts for the whole process, so this check stops PATH from
            // gaining another copy of the folder each time a test instance is built.
            if (!Environment.GetEnvironmentVariable("PATH").StartsWith(stubs))
                Environment.SetEnvironmentVariable("PATH", stubs + ":" + Environment.GetEnvironmentVariable("PATH"));
            // The window is shown before the plan loads because Ui.Open works through its Open
            // handler. In the plan, Насосная's first contractor has 2 on day 3 and its second has
            // 4 on day 5; Котельная's first contractor has 1 on day 5 and 7 on day 6, and its
            // second has none.
            main = Ui.Start();
            // November 2026: 30 days. The two contractors of "Насосная" work on different days.
            Ui.Open(main, 2026, 10,
                Ui.Work(0, 0, "Насосная", 30, "3=2", "5=4"),
                Ui.Work(1, 1, "Котельная", 30, "5=1 6=7", ""));
        }

        public void Dispose()
        {
            // ToArray takes a snapshot, because disposing a form removes it from OpenForms while
            // the loop is still running.
            foreach (FormReportConstructor constructor in Application.OpenForms.OfType<FormReportConstructor>().ToArray())
                constructor.Dispose();
            // The main window goes last, after the constructors opened from it.
            main.Dispose();
        }

        FormReportConstructor OpenConstructor()
        {
            Ui.Click(main, "buttonReport_Click");
            // Last picks the constructor just opened; an earlier one from the same test may still
            // be in OpenForms (see the second OpenConstructor call in the first test).
            return Application.OpenForms.OfType<FormReportConstructor>().Last();
        }

        /// <summary>Applies the constructor through the selector and reads the workbook written.</summary>
        XmlDocument Report(FormReportConstructor constructor, params int[] saved)
        {
            // Emptying Temp first lets Single below find only this run's workbook, even when one
            // test calls Report twice.
            string temp = Path.Combine(Application.StartupPath, "Temp");
            foreach (string file in Directory.GetFiles(temp))
                File.Delete(file);
            // The only modal window answered here is the selector: saved indices choose saved mode
            // and check those list items, no indices choose current mode, and then its OK button
            // is pressed.
            var messages = Ui.Answer(() => Ui.Click(constructor, "buttonOK_Click"), form =>
            {
                CheckedListBox list = (CheckedListBox)Ui.Get(form, "checkedListBoxTemplates");
                ((RadioButton)Ui.Get(form, saved.Length > 0 ? "radioButtonSaved" : "radioButtonCurrent")).Checked = true;
                foreach (int index in saved)
                    list.SetItemChecked(index, true);
                ((Button)Ui.Get(form, "buttonOK")).PerformClick();
            });
            // No message box may appear while the report is built.
            Assert.Empty(messages);
            XmlDocument doc = new XmlDocument();
            // Single fails if the run wrote no file or more than one. Load fails if the text isn't
            // well-formed XML.
            doc.Load(Directory.GetFiles(temp).Single());
            return doc;
        }

        static XmlNamespaceManager Ns(XmlDocument doc)
        {
            XmlNamespaceManager ns = new XmlNamespaceManager(doc.NameTable);
            ns.AddNamespace("s", Ss);
            return ns;
        }

        /// <summary>The row whose first cell holds text, as its cells' data.</summary>
        static string[] Row(XmlNode sheet, string text)
        {
            XmlNamespaceManager ns = Ns(sheet.OwnerDocument);
            // Only the first Cell child is compared, and SelectSingleNode returns the first match
            // in document order.
            XmlNode row = sheet.SelectSingleNode(string.Format("s:Table/s:Row[s:Cell[1]/s:Data='{0}']", text), ns);
            // A null result means no such row, which lets tests check that a row is absent.
            return row == null ? null : row.SelectNodes("s:Cell", ns).Cast<XmlNode>().Select(c => c.InnerText).ToArray();
        }

        /// <summary>
        /// Two templates are saved and read back in a new constructor. The first is then
        /// overwritten after a confirmation and deleted.
        /// </summary>
        [Fact]
        public void TemplateIsSavedReadBackReplacedAndDeleted()
        {
            FormReportConstructor constructor = OpenConstructor();
            constructor.textBoxName.Text = "Первый";
            constructor.checkBoxConfirm.Checked = true;
            constructor.textBoxConfirmPerson.Text = "Иванов И. И.";
            constructor.textBoxConfirmPost.Text = "Главный инженер";
            constructor.numericUpDownEnd.Value = 20;
            constructor.numericUpDownBegin.Value = 12;
            // Answer fails unless its queue is used up, so a successful save must open one modal
            // window to take this OK.
            Ui.Answer(() => Ui.Click(constructor, "buttonSave_Click"), Ui.Reply(DialogResult.OK));
            constructor.textBoxName.Text = "Второй";
            constructor.checkBoxConfirm.Checked = false;
            // Begin is lowered before end. Setting end to 5 while begin was still 12 would give
            // the period warning checked in the next test.
            constructor.numericUpDownBegin.Value = 1;
            constructor.numericUpDownEnd.Value = 5;
            Ui.Answer(() => Ui.Click(constructor, "buttonSave_Click"), Ui.Reply(DialogResult.OK));

            // The new constructor reads the templates again, so its list shows what was written to
            // the file.
            constructor = OpenConstructor();
            ComboBox templates = (ComboBox)Ui.Get(constructor, "comboBoxTemplate");
            Assert.Equal(new object[] { "Первый", "Второй" }, templates.Items.Cast<object>());
            // Selecting a template shows its settings; its period replaces the shown one without a
            // warning.
            templates.SelectedIndex = 1;
            // Going from the second template (1 to 5) to the first (12 to 20) shows no warning,
            // even though begin 12 is above the old end 5.
            Assert.Empty(Ui.Answer(() => templates.SelectedIndex = 0));
            Assert.Equal("Иванов И. И.", constructor.textBoxConfirmPerson.Text);
            // The post box is enabled because the first template was saved with confirmation on.
            Assert.True(constructor.textBoxConfirmPost.Enabled);
            Assert.Equal(new decimal[] { 12, 20 }, new[] { constructor.numericUpDownBegin.Value, constructor.numericUpDownEnd.Value });
            // Saving under an existing name asks first, and the saved template stays selected.
            constructor.textBoxSubtitle.Text = "исправленный";
            // Yes answers the overwrite question and OK answers the window that follows the save.
            var messages = Ui.Answer(() => Ui.Click(constructor, "buttonSave_Click"), Ui.Reply(DialogResult.Yes), Ui.Reply(DialogResult.OK));
            Assert.Equal("Шаблон Первый уже существует. Изменить существующий шаблон?", messages[0]);
            Assert.Equal(0, templates.SelectedIndex);
            Assert.Equal("исправленный", constructor.textBoxSubtitle.Text);
            // Still two templates: the existing one was replaced, not added again.
            Assert.Equal(2, constructor.Templates.Count);

            // Yes confirms the deletion and OK answers the window that follows; the file on disk
            // is checked afterwards.
            Ui.Answer(() => Ui.Click(constructor, "buttonDelete_Click"), Ui.Reply(DialogResult.Yes), Ui.Reply(DialogResult.OK));
            string file = File.ReadAllText(Path.Combine(Application.StartupPath, "Templates.xml"));
            Assert.DoesNotContain("Первый", file);
            Assert.Contains("name=\"Второй\"", file);
        }

        /// <summary>
        /// Saving without a name is refused, and the period is kept in order by moving begin down
        /// to end.
        /// </summary>
        [Fact]
        public void ConstructorRefusesAnEmptyNameAndABeginAfterTheEnd()
        {
            FormReportConstructor constructor = OpenConstructor();
            // The end field's maximum and starting value are the plan month's 30 days.
            Assert.Equal(30, constructor.numericUpDownEnd.Maximum);
            Assert.Equal(30, constructor.numericUpDownEnd.Value);
            var messages = Ui.Answer(() => Ui.Click(constructor, "buttonSave_Click"), Ui.Reply(DialogResult.OK));
            Assert.Equal("Отсутствует наименование отчёта. Для сохранения шаблона задайте наименование отчёта.", messages.Single());
            // The refused save adds nothing.
            Assert.Empty(constructor.Templates);

            constructor.numericUpDownEnd.Value = 10;
            // With end at 10, trying begin 11 gives the warning and begin is set to 10, the end.
            messages = Ui.Answer(() => constructor.numericUpDownBegin.Value = 11, Ui.Reply(DialogResult.OK));
            Assert.Equal("Дата начала периода не может быть больше даты конца периода.", messages.Single());
            Assert.Equal(10, constructor.numericUpDownBegin.Value);
            // An end lowered far below the begin gives one warning, and the begin goes to the end.
            messages = Ui.Answer(() => constructor.numericUpDownEnd.Value = 4, Ui.Reply(DialogResult.OK));
            Assert.Single(messages);
            Assert.Equal(4, constructor.numericUpDownBegin.Value);
        }

        /// <summary>
        /// The file is deleted after the main window has started, so it is read when the
        /// constructor opens. The constructor must still be found afterwards, but hidden.
        /// </summary>
        [Fact]
        public void MissingTemplatesFileGivesAMessageAndTheConstructorCloses()
        {
            File.Delete(Path.Combine(Application.StartupPath, "Templates.xml"));
            FormReportConstructor constructor = null;
            var messages = Ui.Answer(() => constructor = OpenConstructor(), Ui.Reply(DialogResult.OK));
            Assert.StartsWith("Отсутствует или поврежден файл шаблонов Templates.xml.", messages.Single());
            Assert.False(constructor.Visible);
        }

        /// <summary>
        /// Special characters typed into the note, the enterprise node, a contractor name and the
        /// report name must come back unchanged after XmlDocument parses the file.
        /// </summary>
        [Fact]
        public void ContractorsInColumnsGiveARowForEachDayOnWhichAnyContractorWorks()
        {
            // Typed texts with quotes, ampersands and angle brackets keep the workbook well-formed.
            main.treeViewTree.SelectedNode = main.treeViewTree.Nodes[0].Nodes[0].Nodes[0];
            ((TextBox)Ui.Get(main, "textBoxNote")).Text = "<срочно> & \"днём\"";
            main.treeViewTree.Nodes[0].Text = "Завод <1> & Ко";
            main.Contractors[1] = "Подрядчик & 2";
            FormReportConstructor constructor = OpenConstructor();
            constructor.textBoxName.Text = "Расстановка & <план>";
            XmlDocument doc = Report(constructor);
            XmlNode sheet = doc.DocumentElement.SelectSingleNode("s:Worksheet", Ns(doc));
            // The name matches only if the written file escaped these characters and the parser
            // decoded them.
            Assert.Equal("Расстановка & <план>", sheet.Attributes["ss:Name"].Value);
            // A sheet name with spaces is quoted in the reference.
            Assert.Equal("='Расстановка & <план>'!R6:R7", sheet.SelectSingleNode("s:Names/s:NamedRange", Ns(doc)).Attributes["ss:RefersTo"].Value);
            Assert.NotNull(Row(sheet, "Завод <1> & Ко"));
            Assert.Contains("Подрядчик & 2", sheet.InnerText);
            // name, repair, day, contractor 1, contractor 2, note
            Assert.Equal(new[] { "Насосная", "С", "3", "2", "", "<срочно> & \"днём\"" }, Row(sheet, "Насосная"));
            // The day-5 row holds only the day and the two contractor cells, because the row above
            // covers the other columns.
            Assert.Equal(new[] { "5", "", "4" }, Row(sheet, "5"));
            XmlNode name = sheet.SelectSingleNode("s:Table/s:Row/s:Cell[s:Data='Насосная']", Ns(doc));
            // MergeDown 1 makes the name cell and the next cell, the repair cell, each span one
            // extra row, matching the two days.
            Assert.Equal("1", name.Attributes["ss:MergeDown"].Value);
            Assert.Equal("1", name.NextSibling.Attributes["ss:MergeDown"].Value);
        }

        /// <summary>
        /// With days as columns over days 3 to 6, each contractor with work gets a row; Котельная's
        /// second contractor has none and gets no row.
        /// </summary>
        [Fact]
        public void DaysInColumnsGiveARowForEachContractorWhoWorks()
        {
            FormReportConstructor constructor = OpenConstructor();
            constructor.textBoxName.Text = "По дням";
            ((RadioButton)Ui.Get(constructor, "radioButtonDate")).Checked = true;
            // Begin is set before end, so begin 3 is never above end and no warning appears.
            constructor.numericUpDownBegin.Value = 3;
            constructor.numericUpDownEnd.Value = 6;
            XmlDocument doc = Report(constructor);
            XmlNode sheet = doc.DocumentElement.SelectSingleNode("s:Worksheet", Ns(doc));
            // name, repair, contractor, days 3 to 6, note
            Assert.Equal(new[] { "Котельная", "С", "Подрядчик 1", "", "", "1", "7", "прим. Котельная" }, Row(sheet, "Котельная"));
            // Насосная's second contractor, with 4 on day 5; the name, repair and note cells are
            // covered by the row above.
            Assert.Equal(new[] { "Подрядчик 2", "", "", "4", "" }, Row(sheet, "Подрядчик 2"));
            // Without the contractor column the table is one column narrower.
            constructor.checkBoxRepairStrings.Checked = false;
            // The same constructor builds the report again with the changed setting.
            doc = Report(constructor);
            sheet = doc.DocumentElement.SelectSingleNode("s:Worksheet", Ns(doc));
            // The sheet's Column count must equal the cells of a full row.
            Assert.Equal(Row(sheet, "Котельная").Length, sheet.SelectNodes("s:Table/s:Column", Ns(doc)).Count);
        }

        /// <summary>
        /// Two saved templates, one with the total on (the default) and one with it off, give two
        /// sheets in that order.
        /// </summary>
        [Fact]
        public void SavedTemplatesGiveASheetEachWithTheGrandTotalOnlyWhereItIsSet()
        {
            FormReportConstructor constructor = OpenConstructor();
            constructor.textBoxName.Text = "С итогом";
            Ui.Answer(() => Ui.Click(constructor, "buttonSave_Click"), Ui.Reply(DialogResult.OK));
            constructor.textBoxName.Text = "Без итога";
            constructor.checkBoxTotal.Checked = false;
            Ui.Answer(() => Ui.Click(constructor, "buttonSave_Click"), Ui.Reply(DialogResult.OK));
            // Indices 0 and 1 switch the selector to saved mode and check both templates.
            XmlDocument doc = Report(constructor, 0, 1);
            XmlNodeList sheets = doc.DocumentElement.SelectNodes("s:Worksheet", Ns(doc));
            Assert.Equal(2, sheets.Count);
            // Only the first template's sheet has the total row.
            Assert.NotNull(Row(sheets[0], "ВСЕГО"));
            Assert.Null(Row(sheets[1], "ВСЕГО"));
        }

        [Fact]
        public void TemplatesSavedInALongerMonthAreFittedToThePlansMonth()
        {
            // Saved in December 2026 (31 days): the whole month and days 30-31.
            Ui.Open(main, 2026, 11, Ui.Work(0, 0, "Насосная", 31, "3=2", ""));
            FormReportConstructor constructor = OpenConstructor();
            constructor.textBoxName.Text = "Месяц";
            // The first template keeps the whole period, 1 to 31.
            Ui.Answer(() => Ui.Click(constructor, "buttonSave_Click"), Ui.Reply(DialogResult.OK));
            constructor.textBoxName.Text = "Конец";
            // The second template covers 30 to 31, since end stays at 31.
            constructor.numericUpDownBegin.Value = 30;
            Ui.Answer(() => Ui.Click(constructor, "buttonSave_Click"), Ui.Reply(DialogResult.OK));

            // The new plan's month has 28 days.
            Ui.Open(main, 2027, 1, Ui.Work(0, 0, "Насосная", 28, "3=2", "28=4"));
            constructor = OpenConstructor();
            ComboBox templates = (ComboBox)Ui.Get(constructor, "comboBoxTemplate");
            templates.SelectedIndex = 1;
            // Both 30 and 31 are past day 28, so the second template's period becomes 28 to 28.
            Assert.Equal(new decimal[] { 28, 28 }, new[] { constructor.numericUpDownBegin.Value, constructor.numericUpDownEnd.Value });
            // The first template's 1 to 31 is fitted to 1 to 28, so day 28's work still appears.
            XmlDocument doc = Report(constructor, 0);
            XmlNode sheet = doc.DocumentElement.SelectSingleNode("s:Worksheet", Ns(doc));
            // The heading names the month of the plan now loaded, not the month the template was
            // saved in.
            Assert.NotNull(Row(sheet, "на Февраль 2027 г."));
            Assert.Equal(new[] { "Насосная", "С", "3", "2", "", "прим. Насосная" }, Row(sheet, "Насосная"));
            Assert.Equal(new[] { "28", "", "4" }, Row(sheet, "28"));
        }
    }
}
