/*
 * Writes one or more report templates as an XML Spreadsheet (SpreadsheetML) workbook in the Temp
 * folder under the application's startup path, then starts excel.exe on that file. On load the
 * dialog lists the names of frmReportConstructor.Templates. On OK it writes the shared style table
 * once, then calls CreateWorksheet either for the current template or for each checked saved one.
 * CreateWorksheet reads the plan from frmMain: a tree of enterprises, departments and works, whose
 * contractor child nodes carry per-day values in ArrayList tags, plus the contractor list, month
 * and year. The Include* helpers walk that tree from a single day up to the whole tree to decide
 * which rows appear and how many rows a work takes. Totals are Excel R1C1 formulas whose row
 * offsets come from row_count, so row_count must always equal the number of rows already written.
 */
#region Using directives

using System;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Security;
using System.Windows.Forms;

#endregion

namespace ContractorsControl {
	/// <summary>
	/// Класс окна «Выбор отчётной документации».
	/// </summary>
	public class FormReportSelector : System.Windows.Forms.Form {
		#region Private members
		/// <summary>
		/// Окно приложения.
		/// </summary>
		private FormMain frmMain;
		/// <summary>
		/// Окно «Конструктор отчётной документации».
		/// </summary>
		private FormReportConstructor frmReportConstructor;
		/// <summary>
		/// Контейнер компонентов.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.GroupBox groupBoxTemplate;
		/// <summary>
		/// Holds template names in the same order as frmReportConstructor.Templates, so a checked
		/// index here is used directly as an index into that list. The list is enabled only while
		/// radioButtonSaved is checked.
		/// </summary>
		private System.Windows.Forms.CheckedListBox checkedListBoxTemplates;
		/// <summary>
		/// Selects the saved templates checked in checkedListBoxTemplates; toggling it enables or
		/// disables that list.
		/// </summary>
		private System.Windows.Forms.RadioButton radioButtonSaved;
		/// <summary>
		/// Checked by default, which makes OK build a single worksheet from the template returned
		/// by frmReportConstructor.CreateTemplate().
		/// </summary>
		private System.Windows.Forms.RadioButton radioButtonCurrent;
		#endregion

		#region Constructor
		/// <summary>
		/// Конструктор.
		/// </summary>
		/// <param name="frmmain">окно приложения</param>
		/// <param name="frmreportconstructor">окно «Конструктор отчётной документации»</param>
		public FormReportSelector(FormMain frmmain, FormReportConstructor frmreportconstructor) {
			// The controls are created before the two references are stored. Neither reference is
			// read until Load and OK: the plan data comes through frmMain and the templates
			// through frmReportConstructor.
			InitializeComponent();
			frmMain = frmmain;
			frmReportConstructor = frmreportconstructor;
		}
		#endregion

		#region Events

		#region FormReportSelector control events
		/// <summary>
		/// Событие «Окно открыто».
		/// </summary>
		/// <param name="sender">отправитель сообщения</param>
		/// <param name="e">аргументы события</param>
		private void FormReportSelector_Load(object sender, System.EventArgs e) {
			// Clearing first makes the list show exactly the current Templates contents, which the
			// index mapping in buttonOK_Click depends on.
			checkedListBoxTemplates.Items.Clear();
			// Names are added in list order and the list is not sorted, so item i corresponds to
			// Templates[i]; duplicate names stay separate items.
			foreach(FormReportConstructor.Template template in frmReportConstructor.Templates)
				checkedListBoxTemplates.Items.Add(template.Name);
		}
		#endregion

		#region buttonOK control events
		/// <summary>
		/// Меню «Применить».
		/// </summary>
		/// <param name="sender">отправитель сообщения</param>
		/// <param name="e">аргументы события</param>
		private void buttonOK_Click(object sender, System.EventArgs e) {
			// Path building, writing, CreateWorksheet and starting Excel all run inside this try.
			// A failure at any step ends in the single warning box below instead of propagating:
			// for example a missing Temp folder, a write error, a non-numeric day value or no
			// excel.exe to start.
			try {
				// формирование пути к файлу и его создание
				string file_string = String.Format("{0}\\Temp\\{1}_{2}_{3}_{4}_{5}_{6}_{7}.xml", System.Windows.Forms.Application.StartupPath, System.DateTime.Now.Year, System.DateTime.Now.Month, System.DateTime.Now.Day, System.DateTime.Now.Hour, System.DateTime.Now.Minute, System.DateTime.Now.Second, System.DateTime.Now.Millisecond);
				// The using block closes and flushes the file before Process.Start, so Excel gets
				// a complete document. The name joins the current year, month, day, hour, minute,
				// second and millisecond with underscores, without zero padding.
				using(StreamWriter sw = File.CreateText(file_string)) {
					// запись в файл
					sw.WriteLine("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
					// The default namespace and the ss prefix both map to the spreadsheet schema,
					// so unprefixed elements such as Worksheet, Row and Cell and the ss:
					// attributes belong to it; the x prefix is used later in the page settings.
					sw.WriteLine("<Workbook xmlns=\"urn:schemas-microsoft-com:office:spreadsheet\" xmlns:ss=\"urn:schemas-microsoft-com:office:spreadsheet\" xmlns:x=\"urn:schemas-microsoft-com:office:excel\">");
					// Every style id CreateWorksheet writes must be declared in this block. That
					// includes ids built at run time from row_position, a _left, _center or _right
					// part, and an optional _grey or _black suffix.
					sw.WriteLine("<Styles>");
					// Default column style with centered text; each Column element in a worksheet
					// points to it.
					sw.WriteLine("<Style ss:ID=\"column\">");
					sw.WriteLine("<Alignment ss:Horizontal=\"Center\" ss:Vertical=\"Center\" />");
					sw.WriteLine("</Style>");
					// signature_left and signature_right differ only in horizontal alignment. They
					// format the visa rows above the title and the closing signature row.
					sw.WriteLine("<Style ss:ID=\"signature_left\">");
					sw.WriteLine("<Alignment ss:Horizontal=\"Left\" ss:Vertical=\"Center\" ss:WrapText=\"1\" />");
					sw.WriteLine("<Font ss:Bold=\"1\" ss:Italic=\"1\" />");
					sw.WriteLine("</Style>");
					sw.WriteLine("<Style ss:ID=\"signature_right\">");
					sw.WriteLine("<Alignment ss:Horizontal=\"Right\" ss:Vertical=\"Center\" ss:WrapText=\"1\" />");
					sw.WriteLine("<Font ss:Bold=\"1\" ss:Italic=\"1\" />");
					sw.WriteLine("</Style>");
					// The three title_* styles format the report name, subtitle and period rows,
					// which span the whole table.
					sw.WriteLine("<Style ss:ID=\"title_main\">");
					sw.WriteLine("<Alignment ss:Horizontal=\"Center\" ss:Vertical=\"Center\" />");
					sw.WriteLine("<Font ss:Bold=\"1\" />");
					sw.WriteLine("</Style>");
					sw.WriteLine("<Style ss:ID=\"title_detail\">");
					sw.WriteLine("<Alignment ss:Horizontal=\"Center\" ss:Vertical=\"Center\" />");
					sw.WriteLine("</Style>");
					sw.WriteLine("<Style ss:ID=\"title_date\">");
					sw.WriteLine("<Alignment ss:Horizontal=\"Center\" ss:Vertical=\"Center\" />");
					sw.WriteLine("<Font ss:Bold=\"1\" ss:Italic=\"1\" />");
					sw.WriteLine("</Style>");
					// Column heading style with thick borders on all sides. header_grey adds a
					// grey fill and also formats the non-label cells of the ИТОГО and ВСЕГО rows.
					sw.WriteLine("<Style ss:ID=\"header\">");
					sw.WriteLine("<Alignment ss:Horizontal=\"Center\" ss:Vertical=\"Center\" ss:WrapText=\"1\" />");
					sw.WriteLine("<Borders>");
					sw.WriteLine("<Border ss:Position=\"Bottom\" ss:LineStyle=\"Continuous\" ss:Weight=\"2\" />");
					sw.WriteLine("<Border ss:Position=\"Left\" ss:LineStyle=\"Continuous\" ss:Weight=\"2\" />");
					sw.WriteLine("<Border ss:Position=\"Right\" ss:LineStyle=\"Continuous\" ss:Weight=\"2\" />");
					sw.WriteLine("<Border ss:Position=\"Top\" ss:LineStyle=\"Continuous\" ss:Weight=\"2\" />");
					sw.WriteLine("</Borders>");
					sw.WriteLine("<Font ss:Bold=\"1\" />");
					sw.WriteLine("</Style>");
					sw.WriteLine("<Style ss:ID=\"header_grey\">");
					sw.WriteLine("<Alignment ss:Horizontal=\"Center\" ss:Vertical=\"Center\" ss:WrapText=\"1\" />");
					sw.WriteLine("<Borders>");
					sw.WriteLine("<Border ss:Position=\"Bottom\" ss:LineStyle=\"Continuous\" ss:Weight=\"2\" />");
					sw.WriteLine("<Border ss:Position=\"Left\" ss:LineStyle=\"Continuous\" ss:Weight=\"2\" />");
					sw.WriteLine("<Border ss:Position=\"Right\" ss:LineStyle=\"Continuous\" ss:Weight=\"2\" />");
					sw.WriteLine("<Border ss:Position=\"Top\" ss:LineStyle=\"Continuous\" ss:Weight=\"2\" />");
					sw.WriteLine("</Borders>");
					sw.WriteLine("<Font ss:Bold=\"1\" />");
					sw.WriteLine("<Interior ss:Color=\"#C0C0C0\" ss:Pattern=\"Solid\" />");
					sw.WriteLine("</Style>");
					// The rotated variants are used for the repair-kind heading, the per-day
					// number headings and the total heading. header_rotated_grey is chosen for
					// Saturday and Sunday day headings.
					sw.WriteLine("<Style ss:ID=\"header_rotated\">");
					sw.WriteLine("<Alignment ss:Horizontal=\"Center\" ss:Vertical=\"Center\" ss:Rotate=\"90\" ss:WrapText=\"1\" />");
					sw.WriteLine("<Borders>");
					sw.WriteLine("<Border ss:Position=\"Bottom\" ss:LineStyle=\"Continuous\" ss:Weight=\"2\" />");
					sw.WriteLine("<Border ss:Position=\"Left\" ss:LineStyle=\"Continuous\" ss:Weight=\"2\" />");
					sw.WriteLine("<Border ss:Position=\"Right\" ss:LineStyle=\"Continuous\" ss:Weight=\"2\" />");
					sw.WriteLine("<Border ss:Position=\"Top\" ss:LineStyle=\"Continuous\" ss:Weight=\"2\" />");
					sw.WriteLine("</Borders>");
					sw.WriteLine("<Font ss:Bold=\"1\" />");
					sw.WriteLine("</Style>");
					sw.WriteLine("<Style ss:ID=\"header_rotated_grey\">");
					sw.WriteLine("<Alignment ss:Horizontal=\"Center\" ss:Vertical=\"Center\" ss:Rotate=\"90\" ss:WrapText=\"1\" />");
					sw.WriteLine("<Borders>");
					sw.WriteLine("<Border ss:Position=\"Bottom\" ss:LineStyle=\"Continuous\" ss:Weight=\"2\" />");
					sw.WriteLine("<Border ss:Position=\"Left\" ss:LineStyle=\"Continuous\" ss:Weight=\"2\" />");
					sw.WriteLine("<Border ss:Position=\"Right\" ss:LineStyle=\"Continuous\" ss:Weight=\"2\" />");
					sw.WriteLine("<Border ss:Position=\"Top\" ss:LineStyle=\"Continuous\" ss:Weight=\"2\" />");
					sw.WriteLine("</Borders>");
					sw.WriteLine("<Font ss:Bold=\"1\" />");
					sw.WriteLine("<Interior ss:Color=\"#C0C0C0\" ss:Pattern=\"Solid\" />");
					sw.WriteLine("</Style>");
					// enterprise_grey formats each enterprise name row. In the per-enterprise
					// total row, enterprise formats the value cells and enterprise_grey replaces
					// it on weekend day columns.
					sw.WriteLine("<Style ss:ID=\"enterprise\">");
					sw.WriteLine("<Alignment ss:Horizontal=\"Center\" ss:Vertical=\"Center\" />");
					sw.WriteLine("<Borders>");
					sw.WriteLine("<Border ss:Position=\"Bottom\" ss:LineStyle=\"Continuous\" ss:Weight=\"2\" />");
					sw.WriteLine("<Border ss:Position=\"Left\" ss:LineStyle=\"Continuous\" ss:Weight=\"2\" />");
					sw.WriteLine("<Border ss:Position=\"Right\" ss:LineStyle=\"Continuous\" ss:Weight=\"2\" />");
					sw.WriteLine("<Border ss:Position=\"Top\" ss:LineStyle=\"Continuous\" ss:Weight=\"2\" />");
					sw.WriteLine("</Borders>");
					sw.WriteLine("<Font ss:Italic=\"1\" ss:Underline=\"Single\" />");
					sw.WriteLine("</Style>");
					sw.WriteLine("<Style ss:ID=\"enterprise_grey\">");
					sw.WriteLine("<Alignment ss:Horizontal=\"Center\" ss:Vertical=\"Center\" />");
					sw.WriteLine("<Borders>");
					sw.WriteLine("<Border ss:Position=\"Bottom\" ss:LineStyle=\"Continuous\" ss:Weight=\"2\" />");
					sw.WriteLine("<Border ss:Position=\"Left\" ss:LineStyle=\"Continuous\" ss:Weight=\"2\" />");
					sw.WriteLine("<Border ss:Position=\"Right\" ss:LineStyle=\"Continuous\" ss:Weight=\"2\" />");
					sw.WriteLine("<Border ss:Position=\"Top\" ss:LineStyle=\"Continuous\" ss:Weight=\"2\" />");
					sw.WriteLine("</Borders>");
					sw.WriteLine("<Font ss:Italic=\"1\" ss:Underline=\"Single\" />");
					sw.WriteLine("<Interior ss:Color=\"#C0C0C0\" ss:Pattern=\"Solid\" />");
					sw.WriteLine("</Style>");
					// Formats the department name row written before that department's works.
					sw.WriteLine("<Style ss:ID=\"department\">");
					sw.WriteLine("<Alignment ss:Horizontal=\"Center\" ss:Vertical=\"Center\" />");
					sw.WriteLine("<Borders>");
					sw.WriteLine("<Border ss:Position=\"Bottom\" ss:LineStyle=\"Continuous\" ss:Weight=\"2\" />");
					sw.WriteLine("<Border ss:Position=\"Left\" ss:LineStyle=\"Continuous\" ss:Weight=\"2\" />");
					sw.WriteLine("<Border ss:Position=\"Right\" ss:LineStyle=\"Continuous\" ss:Weight=\"2\" />");
					sw.WriteLine("<Border ss:Position=\"Top\" ss:LineStyle=\"Continuous\" ss:Weight=\"2\" />");
					sw.WriteLine("</Borders>");
					sw.WriteLine("<Font ss:Italic=\"1\" />");
					sw.WriteLine("</Style>");
					// The top_* styles have a thick top border and are used only on the first row
					// of the first work in a department, while row_position is "top". The thick
					// left border on *_left and thick right border on *_right draw the outer edges
					// of the table.
					sw.WriteLine("<Style ss:ID=\"top_left\">");
					sw.WriteLine("<Alignment ss:Horizontal=\"Left\" ss:Vertical=\"Center\" ss:WrapText=\"1\" />");
					sw.WriteLine("<Borders>");
					sw.WriteLine("<Border ss:Position=\"Bottom\" ss:LineStyle=\"Continuous\" ss:Weight=\"1\" />");
					sw.WriteLine("<Border ss:Position=\"Left\" ss:LineStyle=\"Continuous\" ss:Weight=\"2\" />");
					sw.WriteLine("<Border ss:Position=\"Right\" ss:LineStyle=\"Continuous\" ss:Weight=\"1\" />");
					sw.WriteLine("<Border ss:Position=\"Top\" ss:LineStyle=\"Continuous\" ss:Weight=\"2\" />");
					sw.WriteLine("</Borders>");
					sw.WriteLine("</Style>");
					sw.WriteLine("<Style ss:ID=\"top_center\">");
					sw.WriteLine("<Alignment ss:Horizontal=\"Center\" ss:Vertical=\"Center\" ss:WrapText=\"1\" />");
					sw.WriteLine("<Borders>");
					sw.WriteLine("<Border ss:Position=\"Bottom\" ss:LineStyle=\"Continuous\" ss:Weight=\"1\" />");
					sw.WriteLine("<Border ss:Position=\"Left\" ss:LineStyle=\"Continuous\" ss:Weight=\"1\" />");
					sw.WriteLine("<Border ss:Position=\"Right\" ss:LineStyle=\"Continuous\" ss:Weight=\"1\" />");
					sw.WriteLine("<Border ss:Position=\"Top\" ss:LineStyle=\"Continuous\" ss:Weight=\"2\" />");
					sw.WriteLine("</Borders>");
					sw.WriteLine("</Style>");
					// The _grey variant is picked for Saturday and Sunday cells. The _black
					// variant replaces the style of a non-zero value cell when template.Flooding
					// is set.
					sw.WriteLine("<Style ss:ID=\"top_center_grey\">");
					sw.WriteLine("<Alignment ss:Horizontal=\"Center\" ss:Vertical=\"Center\" ss:WrapText=\"1\" />");
					sw.WriteLine("<Borders>");
					sw.WriteLine("<Border ss:Position=\"Bottom\" ss:LineStyle=\"Continuous\" ss:Weight=\"1\" />");
					sw.WriteLine("<Border ss:Position=\"Left\" ss:LineStyle=\"Continuous\" ss:Weight=\"1\" />");
					sw.WriteLine("<Border ss:Position=\"Right\" ss:LineStyle=\"Continuous\" ss:Weight=\"1\" />");
					sw.WriteLine("<Border ss:Position=\"Top\" ss:LineStyle=\"Continuous\" ss:Weight=\"2\" />");
					sw.WriteLine("</Borders>");
					sw.WriteLine("<Interior ss:Color=\"#C0C0C0\" ss:Pattern=\"Solid\" />");
					sw.WriteLine("</Style>");
					sw.WriteLine("<Style ss:ID=\"top_center_black\">");
					sw.WriteLine("<Alignment ss:Horizontal=\"Center\" ss:Vertical=\"Center\" ss:WrapText=\"1\" />");
					sw.WriteLine("<Borders>");
					sw.WriteLine("<Border ss:Position=\"Bottom\" ss:LineStyle=\"Continuous\" ss:Weight=\"1\" />");
					sw.WriteLine("<Border ss:Position=\"Left\" ss:LineStyle=\"Continuous\" ss:Weight=\"1\" />");
					sw.WriteLine("<Border ss:Position=\"Right\" ss:LineStyle=\"Continuous\" ss:Weight=\"1\" />");
					sw.WriteLine("<Border ss:Position=\"Top\" ss:LineStyle=\"Continuous\" ss:Weight=\"2\" />");
					sw.WriteLine("</Borders>");
					sw.WriteLine("<Interior ss:Color=\"#000000\" ss:Pattern=\"Solid\" />");
					sw.WriteLine("</Style>");
					sw.WriteLine("<Style ss:ID=\"top_right\">");
					sw.WriteLine("<Alignment ss:Horizontal=\"Center\" ss:Vertical=\"Center\" ss:WrapText=\"1\" />");
					sw.WriteLine("<Borders>");
					sw.WriteLine("<Border ss:Position=\"Bottom\" ss:LineStyle=\"Continuous\" ss:Weight=\"1\" />");
					sw.WriteLine("<Border ss:Position=\"Left\" ss:LineStyle=\"Continuous\" ss:Weight=\"1\" />");
					sw.WriteLine("<Border ss:Position=\"Right\" ss:LineStyle=\"Continuous\" ss:Weight=\"2\" />");
					sw.WriteLine("<Border ss:Position=\"Top\" ss:LineStyle=\"Continuous\" ss:Weight=\"2\" />");
					sw.WriteLine("</Borders>");
					sw.WriteLine("</Style>");
					// The center_* styles repeat the top_* layout with a thin top border. They
					// serve every later work row in a department, and continuation rows of a
					// multi-row work always use them directly.
					sw.WriteLine("<Style ss:ID=\"center_left\">");
					sw.WriteLine("<Alignment ss:Horizontal=\"Left\" ss:Vertical=\"Center\" ss:WrapText=\"1\" />");
					sw.WriteLine("<Borders>");
					sw.WriteLine("<Border ss:Position=\"Bottom\" ss:LineStyle=\"Continuous\" ss:Weight=\"1\" />");
					sw.WriteLine("<Border ss:Position=\"Left\" ss:LineStyle=\"Continuous\" ss:Weight=\"2\" />");
					sw.WriteLine("<Border ss:Position=\"Right\" ss:LineStyle=\"Continuous\" ss:Weight=\"1\" />");
					sw.WriteLine("<Border ss:Position=\"Top\" ss:LineStyle=\"Continuous\" ss:Weight=\"1\" />");
					sw.WriteLine("</Borders>");
					sw.WriteLine("</Style>");
					sw.WriteLine("<Style ss:ID=\"center_center\">");
					sw.WriteLine("<Alignment ss:Horizontal=\"Center\" ss:Vertical=\"Center\" ss:WrapText=\"1\" />");
					sw.WriteLine("<Borders>");
					sw.WriteLine("<Border ss:Position=\"Bottom\" ss:LineStyle=\"Continuous\" ss:Weight=\"1\" />");
					sw.WriteLine("<Border ss:Position=\"Left\" ss:LineStyle=\"Continuous\" ss:Weight=\"1\" />");
					sw.WriteLine("<Border ss:Position=\"Right\" ss:LineStyle=\"Continuous\" ss:Weight=\"1\" />");
					sw.WriteLine("<Border ss:Position=\"Top\" ss:LineStyle=\"Continuous\" ss:Weight=\"1\" />");
					sw.WriteLine("</Borders>");
					sw.WriteLine("</Style>");
					sw.WriteLine("<Style ss:ID=\"center_center_grey\">");
					sw.WriteLine("<Alignment ss:Horizontal=\"Center\" ss:Vertical=\"Center\" ss:WrapText=\"1\" />");
					sw.WriteLine("<Borders>");
					sw.WriteLine("<Border ss:Position=\"Bottom\" ss:LineStyle=\"Continuous\" ss:Weight=\"1\" />");
					sw.WriteLine("<Border ss:Position=\"Left\" ss:LineStyle=\"Continuous\" ss:Weight=\"1\" />");
					sw.WriteLine("<Border ss:Position=\"Right\" ss:LineStyle=\"Continuous\" ss:Weight=\"1\" />");
					sw.WriteLine("<Border ss:Position=\"Top\" ss:LineStyle=\"Continuous\" ss:Weight=\"1\" />");
					sw.WriteLine("</Borders>");
					sw.WriteLine("<Interior ss:Color=\"#C0C0C0\" ss:Pattern=\"Solid\" />");
					sw.WriteLine("</Style>");
					sw.WriteLine("<Style ss:ID=\"center_center_black\">");
					sw.WriteLine("<Alignment ss:Horizontal=\"Center\" ss:Vertical=\"Center\" ss:WrapText=\"1\" />");
					sw.WriteLine("<Borders>");
					sw.WriteLine("<Border ss:Position=\"Bottom\" ss:LineStyle=\"Continuous\" ss:Weight=\"1\" />");
					sw.WriteLine("<Border ss:Position=\"Left\" ss:LineStyle=\"Continuous\" ss:Weight=\"1\" />");
					sw.WriteLine("<Border ss:Position=\"Right\" ss:LineStyle=\"Continuous\" ss:Weight=\"1\" />");
					sw.WriteLine("<Border ss:Position=\"Top\" ss:LineStyle=\"Continuous\" ss:Weight=\"1\" />");
					sw.WriteLine("</Borders>");
					sw.WriteLine("<Interior ss:Color=\"#000000\" ss:Pattern=\"Solid\" />");
					sw.WriteLine("</Style>");
					sw.WriteLine("<Style ss:ID=\"center_right\">");
					sw.WriteLine("<Alignment ss:Horizontal=\"Center\" ss:Vertical=\"Center\" ss:WrapText=\"1\" />");
					sw.WriteLine("<Borders>");
					sw.WriteLine("<Border ss:Position=\"Bottom\" ss:LineStyle=\"Continuous\" ss:Weight=\"1\" />");
					sw.WriteLine("<Border ss:Position=\"Left\" ss:LineStyle=\"Continuous\" ss:Weight=\"1\" />");
					sw.WriteLine("<Border ss:Position=\"Right\" ss:LineStyle=\"Continuous\" ss:Weight=\"2\" />");
					sw.WriteLine("<Border ss:Position=\"Top\" ss:LineStyle=\"Continuous\" ss:Weight=\"1\" />");
					sw.WriteLine("</Borders>");
					sw.WriteLine("</Style>");
					// department_sum formats the Итого по цеху label cell and department_sum_value
					// its value cells; department_sum_value_grey is picked for weekend day
					// columns.
					sw.WriteLine("<Style ss:ID=\"department_sum\">");
					sw.WriteLine("<Alignment ss:Horizontal=\"Left\" ss:Vertical=\"Center\" />");
					sw.WriteLine("<Borders>");
					sw.WriteLine("<Border ss:Position=\"Bottom\" ss:LineStyle=\"Continuous\" ss:Weight=\"2\" />");
					sw.WriteLine("<Border ss:Position=\"Left\" ss:LineStyle=\"Continuous\" ss:Weight=\"2\" />");
					sw.WriteLine("<Border ss:Position=\"Right\" ss:LineStyle=\"Continuous\" ss:Weight=\"2\" />");
					sw.WriteLine("<Border ss:Position=\"Top\" ss:LineStyle=\"Continuous\" ss:Weight=\"2\" />");
					sw.WriteLine("</Borders>");
					sw.WriteLine("<Font ss:Italic=\"1\" />");
					sw.WriteLine("</Style>");
					sw.WriteLine("<Style ss:ID=\"department_sum_value\">");
					sw.WriteLine("<Alignment ss:Horizontal=\"Center\" ss:Vertical=\"Center\" />");
					sw.WriteLine("<Borders>");
					sw.WriteLine("<Border ss:Position=\"Bottom\" ss:LineStyle=\"Continuous\" ss:Weight=\"2\" />");
					sw.WriteLine("<Border ss:Position=\"Left\" ss:LineStyle=\"Continuous\" ss:Weight=\"2\" />");
					sw.WriteLine("<Border ss:Position=\"Right\" ss:LineStyle=\"Continuous\" ss:Weight=\"2\" />");
					sw.WriteLine("<Border ss:Position=\"Top\" ss:LineStyle=\"Continuous\" ss:Weight=\"2\" />");
					sw.WriteLine("</Borders>");
					sw.WriteLine("<Font ss:Italic=\"1\" />");
					sw.WriteLine("</Style>");
					sw.WriteLine("<Style ss:ID=\"department_sum_value_grey\">");
					sw.WriteLine("<Alignment ss:Horizontal=\"Center\" ss:Vertical=\"Center\" />");
					sw.WriteLine("<Borders>");
					sw.WriteLine("<Border ss:Position=\"Bottom\" ss:LineStyle=\"Continuous\" ss:Weight=\"2\" />");
					sw.WriteLine("<Border ss:Position=\"Left\" ss:LineStyle=\"Continuous\" ss:Weight=\"2\" />");
					sw.WriteLine("<Border ss:Position=\"Right\" ss:LineStyle=\"Continuous\" ss:Weight=\"2\" />");
					sw.WriteLine("<Border ss:Position=\"Top\" ss:LineStyle=\"Continuous\" ss:Weight=\"2\" />");
					sw.WriteLine("</Borders>");
					sw.WriteLine("<Font ss:Italic=\"1\" />");
					sw.WriteLine("<Interior ss:Color=\"#C0C0C0\" ss:Pattern=\"Solid\" />");
					sw.WriteLine("</Style>");
					// Label cell of the Итого по предприятию row.
					sw.WriteLine("<Style ss:ID=\"enterprise_sum\">");
					sw.WriteLine("<Alignment ss:Horizontal=\"Left\" ss:Vertical=\"Center\" />");
					sw.WriteLine("<Borders>");
					sw.WriteLine("<Border ss:Position=\"Bottom\" ss:LineStyle=\"Continuous\" ss:Weight=\"2\" />");
					sw.WriteLine("<Border ss:Position=\"Left\" ss:LineStyle=\"Continuous\" ss:Weight=\"2\" />");
					sw.WriteLine("<Border ss:Position=\"Right\" ss:LineStyle=\"Continuous\" ss:Weight=\"2\" />");
					sw.WriteLine("<Border ss:Position=\"Top\" ss:LineStyle=\"Continuous\" ss:Weight=\"2\" />");
					sw.WriteLine("</Borders>");
					sw.WriteLine("<Font ss:Italic=\"1\" ss:Underline=\"Single\" />");
					sw.WriteLine("</Style>");
					// Label cell of the ИТОГО and ВСЕГО rows: bold text on grey.
					sw.WriteLine("<Style ss:ID=\"total\">");
					sw.WriteLine("<Alignment ss:Horizontal=\"Left\" ss:Vertical=\"Center\" ss:WrapText=\"1\" />");
					sw.WriteLine("<Borders>");
					sw.WriteLine("<Border ss:Position=\"Bottom\" ss:LineStyle=\"Continuous\" ss:Weight=\"2\" />");
					sw.WriteLine("<Border ss:Position=\"Left\" ss:LineStyle=\"Continuous\" ss:Weight=\"2\" />");
					sw.WriteLine("<Border ss:Position=\"Right\" ss:LineStyle=\"Continuous\" ss:Weight=\"2\" />");
					sw.WriteLine("<Border ss:Position=\"Top\" ss:LineStyle=\"Continuous\" ss:Weight=\"2\" />");
					sw.WriteLine("</Borders>");
					sw.WriteLine("<Font ss:Bold=\"1\" />");
					sw.WriteLine("<Interior ss:Color=\"#C0C0C0\" ss:Pattern=\"Solid\" />");
					sw.WriteLine("</Style>");
					// Has only a thick top border; a row of these cells draws the rule above the
					// closing signature.
					sw.WriteLine("<Style ss:ID=\"top_line\">");
					sw.WriteLine("<Alignment ss:Horizontal=\"Center\" ss:Vertical=\"Center\" />");
					sw.WriteLine("<Borders>");
					sw.WriteLine("<Border ss:Position=\"Top\" ss:LineStyle=\"Continuous\" ss:Weight=\"2\" />");
					sw.WriteLine("</Borders>");
					sw.WriteLine("</Style>");
					sw.WriteLine("</Styles>");
					// создание рабочего листа
					if(radioButtonCurrent.Checked == true)
						CreateWorksheet(sw, frmReportConstructor.CreateTemplate());
					else
						foreach(int index in checkedListBoxTemplates.CheckedIndices)
							CreateWorksheet(sw, ((FormReportConstructor.Template)frmReportConstructor.Templates[index]));
					// If the saved option is chosen and nothing is checked, no Worksheet element
					// is written before this closing tag. Otherwise each checked template becomes
					// one worksheet, in ascending index order.
					sw.WriteLine("</Workbook>");
				}
				// открытие в табличном процессоре MS Excel
				System.Diagnostics.Process.Start("excel.exe", String.Format("\"{0}\"", file_string));
			} catch {
				// A bare catch: every exception from any step leads to this one message, and the
				// exception details are not kept.
				MessageBox.Show("Ошибка создания либо открытия файла отчёта. Если файл отчёта отсутствует в папке \"Temp\" текущей директории, попробуйте повторить операцию. В противном случае проверьте наличие необходимого программного обеспечения для просмотра файла отчёта либо попробуйте открыть его, используя это программное обеспечение.", "Учёт подрядчиков", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}
		#endregion

		#region buttonCancel control events
		/// <summary>
		/// Меню «Отмена».
		/// </summary>
		/// <param name="sender">отправитель сообщения</param>
		/// <param name="e">аргументы события</param>
		private void buttonCancel_Click(object sender, System.EventArgs e) {
			// закрытие окна
			Close();
		}
		#endregion

		#region radioButtonSaved control events
		/// <summary>
		/// Событие «Изменён критерий использования шаблона».
		/// </summary>
		/// <param name="sender">отправитель сообщения</param>
		/// <param name="e">аргументы события</param>
		private void radioButtonSaved_CheckedChanged(object sender, EventArgs e) {
			// The list is usable only while the saved option is selected; it starts disabled
			// because the current option is checked by default.
			checkedListBoxTemplates.Enabled = radioButtonSaved.Checked;
		}
		#endregion
		#endregion
		
		#region Methods

		#region CreateWorksheet method
		/// <summary>
		/// Создание рабочего листа.
		/// </summary>
		/// <param name="sw">выходной поток</param>
		/// <param name="template">шаблон</param>
		private void CreateWorksheet(StreamWriter sw, FormReportConstructor.Template template) {
			// приведение периода сохранённого шаблона к числу дней месяца плана
			int days_count = ((FormMain.Month)frmMain.Monthes[frmMain.FileMonth]).DaysCount;
			// Clamping keeps both ends within the plan month, so the day loops and the new
			// DateTime calls below stay in range, provided DaysCount equals the calendar length of
			// that month. For example, a saved period of 1 to 31 becomes 1 to 30 for a 30-day
			// month. The change is made on the template passed in.
			template.PeriodBegin = Math.Min(template.PeriodBegin, days_count);
			template.PeriodEnd = Math.Min(template.PeriodEnd, days_count);
			// открытие рабочего листа
			sw.WriteLine(String.Format("<Worksheet ss:Name=\"{0}\">", SecurityElement.Escape(template.Name)));
			// открытие раздела определения именованных диапазонов
			sw.WriteLine("<Names>");
			// Print_Titles points at rows linecount and linecount + 1 of this sheet: the table
			// header follows an empty row, the title, subtitle and date rows and another empty
			// row. The visa block adds three rows above them whenever approver 1 or 2 is
			// included, so the reference moves down by 3.
			int linecount = 6;
			// дополнительные поля согласования
			if(((FormReportConstructor.Person)template.Vises[1]).Include == true || ((FormReportConstructor.Person)template.Vises[2]).Include == true)
				linecount = linecount + 3;
			// диапазоны для печати заголовков
			sw.WriteLine(String.Format("<NamedRange ss:Name=\"Print_Titles\" ss:RefersTo=\"='{0}'!R{1}:R{2}\"/>", SecurityElement.Escape(template.Name.Replace("'", "''")), linecount, linecount + 1));
			// закрытие раздела определения именованных диапазонов
			sw.WriteLine("</Names>");
			// открытие таблицы
			sw.WriteLine("<Table>");
			// ширина столбцов
			int column_count = 0;
			// ширина первого столбца
			sw.WriteLine("<Column ss:StyleID=\"column\" ss:Width=\"215\" />");
			// column_count ends as the total number of table columns. Every full-width MergeAcross
			// and the signature row are derived from it, so it must match the Column elements
			// written here.
			column_count ++;
			// ширина столбца «Вид ремонта»
			if(template.Repair == true) {
				sw.WriteLine("<Column ss:StyleID=\"column\" ss:Width=\"25\" />");
				column_count ++;
			}
			// ширина столбца «Число месяца» или «Подрядчик»
			if(template.RepairStrings == true && ((template.ContractorsInColls == true && template.PeriodBegin < template.PeriodEnd) || (template.ContractorsInColls == false && frmMain.Contractors.Count > 1))) {
				// This extra column holds the day number when contractors are columns and the
				// period spans more than one day. It holds the contractor name when days are
				// columns and there are several contractors. The same condition reappears for
				// contractor_index and the total rows, and it must stay identical in all of them.
				sw.WriteLine("<Column ss:StyleID=\"column\" ss:Width=\"65\" />");
				column_count ++;
			}
			// ширина столбцов подрядчиков или дней
			if(template.ContractorsInColls == true)
				for(int i = 0; i < frmMain.Contractors.Count; i ++)
					sw.WriteLine("<Column ss:StyleID=\"column\" ss:Width=\"55\" />");
			else
				for(int i = template.PeriodBegin; i <= template.PeriodEnd; i ++)
					sw.WriteLine("<Column ss:StyleID=\"column\" ss:Width=\"25\" />");
			// Data columns: one per contractor, or one per day of the period. A period of 5 to 9
			// gives 9 - 5 + 1 = 5 columns.
			if(template.ContractorsInColls == true)
				column_count = column_count + frmMain.Contractors.Count;
			else
				column_count = column_count + template.PeriodEnd - template.PeriodBegin + 1;
			// ширина столбца «Всего»
			if(template.TotalByWork == true) {
				// Example count: work name, repair column, day-number column, 3 contractors and
				// the total column give 1 + 1 + 1 + 3 + 1 = 7 columns.
				sw.WriteLine("<Column ss:StyleID=\"column\" ss:Width=\"30\" />");
				column_count ++;
			}
			// ширина столбца «Примечания»
			if(template.Note == true) {
				sw.WriteLine("<Column ss:StyleID=\"column\" ss:Width=\"65\" />");
				column_count ++;
			}
			// подсчёт количества строк
			int row_count = 0;
			// визы
			if(((FormReportConstructor.Person)template.Vises[1]).Include == true) {
				// Both visas: Vises[2] (СОГЛАСОВАНО) goes on the left and Vises[1] (УТВЕРЖДАЮ) on
				// the right. Each block is three rows: heading, post, then a signature line with
				// the name.
				if(((FormReportConstructor.Person)template.Vises[2]).Include == true) {
					sw.WriteLine("<Row>");
					// The left cell covers column_count / 2 columns; MergeAcross counts the extra
					// columns beyond the first, hence the - 1. With 7 columns the left cell spans
					// 3.
					sw.WriteLine(String.Format("<Cell ss:MergeAcross=\"{0}\" ss:StyleID=\"signature_left\">", column_count / 2 - 1));
					sw.WriteLine("<Data ss:Type=\"String\">СОГЛАСОВАНО:</Data>");
					sw.WriteLine("</Cell>");
					// The right cell takes the remaining column_count / 2 + column_count % 2
					// columns, so both halves add up to column_count. With 7 columns it spans 4.
					sw.WriteLine(String.Format("<Cell ss:MergeAcross=\"{0}\" ss:StyleID=\"signature_right\">", column_count / 2 + column_count % 2 - 1));
					sw.WriteLine("<Data ss:Type=\"String\">УТВЕРЖДАЮ:</Data>");
					sw.WriteLine("</Cell>");
					sw.WriteLine("</Row>");
					sw.WriteLine("<Row>");
					sw.WriteLine(String.Format("<Cell ss:MergeAcross=\"{0}\" ss:StyleID=\"signature_left\">", column_count / 2 - 1));
					// The left person's post comes first; the row after it holds that person's
					// name after the signature line.
					sw.WriteLine(String.Format("<Data ss:Type=\"String\">{0}</Data>", SecurityElement.Escape(((FormReportConstructor.Person)template.Vises[2]).Post)));
					sw.WriteLine("</Cell>");
					sw.WriteLine(String.Format("<Cell ss:MergeAcross=\"{0}\" ss:StyleID=\"signature_right\">", column_count / 2 + column_count % 2 - 1));
					sw.WriteLine(String.Format("<Data ss:Type=\"String\">{0}</Data>", SecurityElement.Escape(((FormReportConstructor.Person)template.Vises[1]).Post)));
					sw.WriteLine("</Cell>");
					sw.WriteLine("</Row>");
					sw.WriteLine("<Row>");
					sw.WriteLine(String.Format("<Cell ss:MergeAcross=\"{0}\" ss:StyleID=\"signature_left\">", column_count / 2 - 1));
					sw.WriteLine(String.Format("<Data ss:Type=\"String\">____________________ {0}</Data>", SecurityElement.Escape(((FormReportConstructor.Person)template.Vises[2]).Name)));
					sw.WriteLine("</Cell>");
					sw.WriteLine(String.Format("<Cell ss:MergeAcross=\"{0}\" ss:StyleID=\"signature_right\">", column_count / 2 + column_count % 2 - 1));
					sw.WriteLine(String.Format("<Data ss:Type=\"String\">____________________ {0}</Data>", SecurityElement.Escape(((FormReportConstructor.Person)template.Vises[1]).Name)));
					sw.WriteLine("</Cell>");
					sw.WriteLine("</Row>");
				} else {
					// Only Vises[1]: in each of the three rows, a single right-aligned cell spans
					// the whole table.
					sw.WriteLine("<Row>");
					sw.WriteLine(String.Format("<Cell ss:MergeAcross=\"{0}\" ss:StyleID=\"signature_right\">", column_count - 1));
					sw.WriteLine("<Data ss:Type=\"String\">УТВЕРЖДАЮ:</Data>");
					sw.WriteLine("</Cell>");
					sw.WriteLine("</Row>");
					sw.WriteLine("<Row>");
					sw.WriteLine(String.Format("<Cell ss:MergeAcross=\"{0}\" ss:StyleID=\"signature_right\">", column_count - 1));
					sw.WriteLine(String.Format("<Data ss:Type=\"String\">{0}</Data>", SecurityElement.Escape(((FormReportConstructor.Person)template.Vises[1]).Post)));
					sw.WriteLine("</Cell>");
					sw.WriteLine("</Row>");
					sw.WriteLine("<Row>");
					sw.WriteLine(String.Format("<Cell ss:MergeAcross=\"{0}\" ss:StyleID=\"signature_right\">", column_count - 1));
					sw.WriteLine(String.Format("<Data ss:Type=\"String\">____________________ {0}</Data>", SecurityElement.Escape(((FormReportConstructor.Person)template.Vises[1]).Name)));
					sw.WriteLine("</Cell>");
					sw.WriteLine("</Row>");
				}
			} else
				if(((FormReportConstructor.Person)template.Vises[2]).Include == true) {
					// Only Vises[2]: the left block spans column_count / 2 + column_count % 2
					// columns, for example 4 of 7, and nothing is written on the right.
					sw.WriteLine("<Row>");
					sw.WriteLine(String.Format("<Cell ss:MergeAcross=\"{0}\" ss:StyleID=\"signature_left\">", column_count / 2 + column_count % 2 - 1));
					sw.WriteLine("<Data ss:Type=\"String\">СОГЛАСОВАНО:</Data>");
					sw.WriteLine("</Cell>");
					sw.WriteLine("</Row>");
					sw.WriteLine("<Row>");
					sw.WriteLine(String.Format("<Cell ss:MergeAcross=\"{0}\" ss:StyleID=\"signature_left\">", column_count / 2 + column_count % 2 - 1));
					sw.WriteLine(String.Format("<Data ss:Type=\"String\">{0}</Data>", SecurityElement.Escape(((FormReportConstructor.Person)template.Vises[2]).Post)));
					sw.WriteLine("</Cell>");
					sw.WriteLine("</Row>");
					sw.WriteLine("<Row>");
					sw.WriteLine(String.Format("<Cell ss:MergeAcross=\"{0}\" ss:StyleID=\"signature_left\">", column_count / 2 + column_count % 2 - 1));
					sw.WriteLine(String.Format("<Data ss:Type=\"String\">____________________ {0}</Data>", SecurityElement.Escape(((FormReportConstructor.Person)template.Vises[2]).Name)));
					sw.WriteLine("</Cell>");
					sw.WriteLine("</Row>");
				} else
					row_count = row_count - 3;
			// пустая строка
			sw.WriteLine("<Row></Row>");
			// The visa rows were not counted as they were written. Adding 4 here covers three visa
			// rows plus this empty row. When no visa is written, the earlier - 3 cancels the visa
			// part and leaves 1.
			row_count = row_count + 4;
			// название отчёта
			sw.WriteLine("<Row>");
			// The title, subtitle and date rows each merge across all column_count columns.
			sw.WriteLine(String.Format("<Cell ss:MergeAcross=\"{0}\" ss:StyleID=\"title_main\">", column_count - 1));
			sw.WriteLine(String.Format("<Data ss:Type=\"String\">{0}</Data>", SecurityElement.Escape(template.Name)));
			sw.WriteLine("</Cell>");
			sw.WriteLine("</Row>");
			// подзаголовок отчёта
			sw.WriteLine("<Row>");
			sw.WriteLine(String.Format("<Cell ss:MergeAcross=\"{0}\" ss:StyleID=\"title_detail\">", column_count - 1));
			sw.WriteLine(String.Format("<Data ss:Type=\"String\">{0}</Data>", SecurityElement.Escape(template.Subtitle)));
			sw.WriteLine("</Cell>");
			sw.WriteLine("</Row>");
			// дата отчёта
			sw.WriteLine("<Row>");
			// FileYear and FileMonth identify the plan month. FileMonth is used zero-based: it
			// indexes Monthes and is printed with + 1.
			int year = frmMain.FileYear;
			sw.WriteLine(String.Format("<Cell ss:MergeAcross=\"{0}\" ss:StyleID=\"title_date\">", column_count - 1));
			// There are three period formats. A single day prints as за day.month.year, the whole
			// month as на plus the month name and year, and any other range as на
			// begin-end.month.year. For example, begin 5, end 9 and FileMonth 2 print на 5-9.3.
			// followed by the year.
			if(template.PeriodBegin == template.PeriodEnd)
				sw.WriteLine(String.Format("<Data ss:Type=\"String\">за {0}.{1}.{2} г.</Data>", template.PeriodBegin, frmMain.FileMonth + 1, year));
			else
				if(template.PeriodBegin == 1 && template.PeriodEnd == ((FormMain.Month)frmMain.Monthes[frmMain.FileMonth]).DaysCount)
					sw.WriteLine(String.Format("<Data ss:Type=\"String\">на {0} {1} г.</Data>", ((FormMain.Month)frmMain.Monthes[frmMain.FileMonth]).Name, year));
				else
					sw.WriteLine(String.Format("<Data ss:Type=\"String\">на {0}-{1}.{2}.{3} г.</Data>", template.PeriodBegin, template.PeriodEnd, frmMain.FileMonth + 1, year));
			sw.WriteLine("</Cell>");
			sw.WriteLine("</Row>");
			// пустая строка
			sw.WriteLine("<Row></Row>");
			// row_count now equals the number of rows already written: 5 without visas, 8 with
			// them. This is also the zero-based index of the next row, and Print_Titles' linecount
			// is this value plus one.
			row_count = row_count + 4;
			// подзаголовок таблицы (часть 1)
			sw.WriteLine("<Row ss:Height=\"60\">");
			// A second header row follows when contractors are columns and there are at least two,
			// or when days are columns and the period has more than one day. In that case the
			// fixed columns use MergeDown=1 to span both header rows.
			if((template.ContractorsInColls == false || frmMain.Contractors.Count >= 2) && (template.ContractorsInColls == true || template.PeriodBegin != template.PeriodEnd))
				sw.WriteLine("<Cell ss:MergeDown=\"1\" ss:StyleID=\"header\">");
			else
				sw.WriteLine("<Cell ss:StyleID=\"header\">");
			sw.WriteLine("<Data ss:Type=\"String\">Наименование работы</Data>");
			sw.WriteLine("</Cell>");
			if(template.Repair == true) {
				if((template.ContractorsInColls == false || frmMain.Contractors.Count >= 2) && (template.ContractorsInColls == true || template.PeriodBegin != template.PeriodEnd))
					sw.WriteLine("<Cell ss:MergeDown=\"1\" ss:StyleID=\"header_rotated\">");
				else
					sw.WriteLine("<Cell ss:StyleID=\"header_rotated\">");
				sw.WriteLine("<Data ss:Type=\"String\">Вид ремонта</Data>");
				sw.WriteLine("</Cell>");
			}
			// The day-number or contractor heading appears under the same conditions as its column
			// in the column setup.
			if(template.RepairStrings == true) {
				if(template.ContractorsInColls == true) {
					if(template.PeriodBegin < template.PeriodEnd) {
						sw.WriteLine("<Cell ss:MergeDown=\"1\" ss:StyleID=\"header\">");
						sw.WriteLine("<Data ss:Type=\"String\">Число месяца</Data>");
						sw.WriteLine("</Cell>");
					}
				} else {
					if(frmMain.Contractors.Count > 1) {
						sw.WriteLine("<Cell ss:MergeDown=\"1\" ss:StyleID=\"header\">");
						sw.WriteLine("<Data ss:Type=\"String\">Подрядчик</Data>");
						sw.WriteLine("</Cell>");
					}
				}
			}
			// Contractors as columns: with several, one Подрядчик heading spans them all and their
			// names go on the second header row. With exactly one, its name is written here; with
			// none, no heading cell is written.
			if(template.ContractorsInColls == true) {
				if(frmMain.Contractors.Count > 1) {
					sw.WriteLine(String.Format("<Cell ss:MergeAcross=\"{0}\" ss:StyleID=\"header\">", frmMain.Contractors.Count - 1));
					sw.WriteLine("<Data ss:Type=\"String\">Подрядчик</Data>");
					sw.WriteLine("</Cell>");
				} else
					if(frmMain.Contractors.Count == 1) {
						sw.WriteLine("<Cell ss:StyleID=\"header\">");
						sw.WriteLine(String.Format("<Data ss:Type=\"String\">{0}</Data>", SecurityElement.Escape(frmMain.Contractors[0].ToString())));
						sw.WriteLine("</Cell>");
					}
			} else {
				// Days as columns: a multi-day period gets one Число месяца heading spanning
				// PeriodEnd - PeriodBegin + 1 columns, since MergeAcross is their difference. A
				// single day shows just its number.
				if(template.PeriodBegin < template.PeriodEnd) {
					sw.WriteLine(String.Format("<Cell ss:MergeAcross=\"{0}\" ss:StyleID=\"header\">", template.PeriodEnd - template.PeriodBegin));
					sw.WriteLine("<Data ss:Type=\"String\">Число месяца</Data>");
				} else {
					sw.WriteLine("<Cell ss:StyleID=\"header\">");
					sw.WriteLine(String.Format("<Data ss:Type=\"String\">{0}</Data>", template.PeriodBegin));
				}
				sw.WriteLine("</Cell>");
			}
			// Total column heading: it merges down only where a second header row follows. That
			// happens with two or more contractors as columns, or with a multi-day period and days
			// as columns.
			if(template.TotalByWork == true)
				if(template.ContractorsInColls == true) {
					switch(frmMain.Contractors.Count) {
						case 0:
							break;
						case 1:
							if(template.PeriodBegin < template.PeriodEnd) {
								sw.WriteLine("<Cell ss:StyleID=\"header_rotated\">");
								sw.WriteLine("<Data ss:Type=\"String\">Всего, чел.*см.</Data>");
								sw.WriteLine("</Cell>");
							}
							break;
						default:
							sw.WriteLine("<Cell ss:MergeDown=\"1\" ss:StyleID=\"header_rotated\">");
							sw.WriteLine("<Data ss:Type=\"String\">Всего, чел.*см.</Data>");
							sw.WriteLine("</Cell>");
							break;
					}
				} else
					if(template.PeriodBegin == template.PeriodEnd) {
						if(frmMain.Contractors.Count > 1) {
							sw.WriteLine("<Cell ss:StyleID=\"header_rotated\">");
							sw.WriteLine("<Data ss:Type=\"String\">Всего, чел.*см.</Data>");
							sw.WriteLine("</Cell>");
						}
					} else {
						sw.WriteLine("<Cell ss:MergeDown=\"1\" ss:StyleID=\"header_rotated\">");
						sw.WriteLine("<Data ss:Type=\"String\">Всего, чел.*см.</Data>");
						sw.WriteLine("</Cell>");
					}
			if(template.Note == true) {
				if((template.ContractorsInColls == false || frmMain.Contractors.Count >= 2) && (template.ContractorsInColls == true || template.PeriodBegin != template.PeriodEnd))
					sw.WriteLine("<Cell ss:MergeDown=\"1\" ss:StyleID=\"header\">");
				else
					sw.WriteLine("<Cell ss:StyleID=\"header\">");
				sw.WriteLine("<Data ss:Type=\"String\">Примечания</Data>");
				sw.WriteLine("</Cell>");
			}
			sw.WriteLine("</Row>");
			// Counts the first header row.
			row_count ++;
			// определение положения ячейки «Подрядчик»
			int contractor_index = 1;
			// contractor_index is the one-based number of the last fixed column: 1 for the work
			// name, plus one for the repair column and one for the day-number or contractor column
			// when present. Continuation rows use it with ss:Index to skip merged cells. With both
			// extra columns it is 3, and data starts in column 4.
			if(template.Repair == true)
				contractor_index ++;
			if(template.RepairStrings == true)
				if((template.ContractorsInColls == true && template.PeriodBegin < template.PeriodEnd) || (template.ContractorsInColls == false && frmMain.Contractors.Count > 1))
					contractor_index ++;
			// подзаголовок таблицы (часть 2)
			if(template.ContractorsInColls == true) {
				// Second header row: contractor names start at column contractor_index + 1,
				// because MergeDown from the first header row already covers the fixed columns to
				// the left.
				if(frmMain.Contractors.Count > 1) {
					sw.WriteLine("<Row ss:Height=\"60\">");
					sw.WriteLine(String.Format("<Cell ss:Index=\"{0}\" ss:StyleID=\"header\">", contractor_index + 1));
					sw.WriteLine(String.Format("<Data ss:Type=\"String\">{0}</Data>", SecurityElement.Escape(frmMain.Contractors[0].ToString())));
					sw.WriteLine("</Cell>");
					for(int i = 1; i < frmMain.Contractors.Count; i ++) {
						sw.WriteLine("<Cell ss:StyleID=\"header\">");
						sw.WriteLine(String.Format("<Data ss:Type=\"String\">{0}</Data>", SecurityElement.Escape(frmMain.Contractors[i].ToString())));
						sw.WriteLine("</Cell>");
					}
					sw.WriteLine("</Row>");
					row_count ++;
				}
			} else
				if(template.PeriodBegin < template.PeriodEnd) {
					// Second header row for days: one rotated cell per day, grey on Saturdays and
					// Sundays.
					sw.WriteLine("<Row ss:Height=\"60\">");
					// Valid only because the period was clamped to DaysCount; a day past the end
					// of the calendar month would make this constructor throw.
					DateTime date = new DateTime(frmMain.FileYear, frmMain.FileMonth + 1, template.PeriodBegin);
					string weekend;
					if(date.DayOfWeek == System.DayOfWeek.Saturday || date.DayOfWeek == System.DayOfWeek.Sunday)
						weekend = "_grey";
					else
						weekend = "";
					// ss:Index skips the columns merged down from the first header row; the
					// weekend suffix selects header_rotated_grey.
					sw.WriteLine(String.Format("<Cell ss:Index=\"{0}\" ss:StyleID=\"header_rotated{1}\">", (contractor_index + 1), weekend));
					sw.WriteLine(String.Format("<Data ss:Type=\"String\">{0}</Data>", template.PeriodBegin));
					sw.WriteLine("</Cell>");
					// The first day is written before the loop, so the loop writes days
					// PeriodBegin + 1 to PeriodEnd as i + 1.
					for(int i = template.PeriodBegin; i < template.PeriodEnd; i ++) {
						date = new DateTime(frmMain.FileYear, frmMain.FileMonth + 1, i + 1);
						if(date.DayOfWeek == System.DayOfWeek.Saturday || date.DayOfWeek == System.DayOfWeek.Sunday)
							weekend = "_grey";
						else
							weekend = "";
						sw.WriteLine(String.Format("<Cell ss:StyleID=\"header_rotated{0}\">", weekend));
						sw.WriteLine(String.Format("<Data ss:Type=\"String\">{0}</Data>", (i + 1)));
						sw.WriteLine("</Cell>");
					}
					sw.WriteLine("</Row>");
					row_count ++;
				}
			// With no positive value anywhere in the period, the whole body and all totals are
			// skipped. The sheet then holds only the headers and the optional signature.
			if(IncludeSomething(template.PeriodBegin, template.PeriodEnd) == true) {
				// массив диапазонов строк, включающих работы по дням
				ArrayList days_range = new ArrayList();
				// days_range holds one list of row indices per category. With contractors as
				// columns there is one list per day, indexed by day - PeriodBegin; with days as
				// columns there is one per contractor, indexed by l. The ИТОГО rows later build
				// their formulas from these lists.
				if(template.ContractorsInColls == true)
					for(int i = template.PeriodBegin; i <= template.PeriodEnd; i ++)
						days_range.Add(new ArrayList());
				else
					for(int i = 0; i < frmMain.Contractors.Count; i ++)
						days_range.Add(new ArrayList());
				// позиция в диапазоне, начинающаяся с которой строки включают работы по предприятиям
				int enterprise_range_index = row_count;
				// делитель итоговых сумм
				int count;
				// Walks enterprises, then departments, then works of frmMain.treeViewTree. Each
				// level is written only if its Include* check finds a positive value within the
				// period.
				for(int i = 0; i < frmMain.treeViewTree.Nodes.Count; i ++)
					if(IncludeEnterprise(i, template.PeriodBegin, template.PeriodEnd) == true) {
						// позиция в диапазоне, начинающаяся с которой строки включают отдельные работы
						int department_range_index = row_count;
						// строка предприятия 
						sw.WriteLine("<Row>");
						// The enterprise name merges across all columns, so its data cells are
						// empty and add nothing to the enterprise and grand-total SUM formulas
						// that include this row.
						sw.WriteLine(String.Format("<Cell ss:MergeAcross=\"{0}\" ss:StyleID=\"enterprise_grey\">", column_count - 1));
						sw.WriteLine(String.Format("<Data ss:Type=\"String\">{0}</Data>", SecurityElement.Escape(frmMain.treeViewTree.Nodes[i].Text)));
						sw.WriteLine("</Cell>");
						sw.WriteLine("</Row>");
						row_count ++;
						// массив диапазонов работ
						ArrayList work_range = new ArrayList();
						for(int j = 0; j < frmMain.treeViewTree.Nodes[i].Nodes.Count; j ++)
							if(IncludeDepartment(i, j, template.PeriodBegin, template.PeriodEnd) == true) {
								// Department name rows also merge across all columns, so they
								// contribute nothing to the totals that span them.
								sw.WriteLine("<Row>");
								sw.WriteLine(String.Format("<Cell ss:MergeAcross=\"{0}\" ss:StyleID=\"department\">", column_count - 1));
								sw.WriteLine(String.Format("<Data ss:Type=\"String\">{0}</Data>", SecurityElement.Escape(frmMain.treeViewTree.Nodes[i].Nodes[j].Text)));
								sw.WriteLine("</Cell>");
								sw.WriteLine("</Row>");
								row_count ++;
								// позиция в диапазоне, начинающаяся с которой строки включают работы
								int work_range_index = row_count;
								// The first work row in a department uses the top_* styles with a
								// thick upper border. After each work, row_position switches to
								// "center". The style id is built as row_position + "_center" +
								// weekend, so top_center_grey and center_center_grey must both
								// exist in Styles.
								string row_position = "top";
								// Each included work produces one row. It produces several when
								// its values fall on more than one day (contractors as columns) or
								// belong to more than one contractor (days as columns).
								for(int k = 0; k < frmMain.treeViewTree.Nodes[i].Nodes[j].Nodes.Count; k ++)
									if(IncludeWork(i, j, k, template.PeriodBegin, template.PeriodEnd)) {
										// строка работы
										if(template.ContractorsInColls == true) {
											// Contractors as columns, with data on exactly one
											// day: the work fits on one row, written for the first
											// day found.
											if(IncludeDaysCount(i, j, k, template.PeriodBegin, template.PeriodEnd) == 1) {
												// The work node's Tag is a FormMain.Work, which
												// supplies the repair kind and the note.
												FormMain.Work work = (FormMain.Work)frmMain.treeViewTree.Nodes[i].Nodes[j].Nodes[k].Tag;
												sw.WriteLine("<Row>");
												sw.WriteLine(String.Format("<Cell ss:StyleID=\"{0}_left\">", row_position));
												sw.WriteLine(String.Format("<Data ss:Type=\"String\">{0}</Data>", SecurityElement.Escape(frmMain.treeViewTree.Nodes[i].Nodes[j].Nodes[k].Text)));
												sw.WriteLine("</Cell>");
												if(template.Repair == true) {
													sw.WriteLine(String.Format("<Cell ss:StyleID=\"{0}_center\">", row_position));
													// work.Repair indexes frmMain.RepairsLabels to get
													// the repair-kind text.
													sw.WriteLine(String.Format("<Data ss:Type=\"String\">{0}</Data>", SecurityElement.Escape(frmMain.RepairsLabels[work.Repair].ToString())));
													sw.WriteLine("</Cell>");
												}
												// Scans the period for the day that has data; the
												// break below ends the scan once that row is
												// written.
												for(int day = template.PeriodBegin; day <= template.PeriodEnd; day ++)
													if(IncludeDay(i, j, k, day) == true) {
														DateTime date = new DateTime(frmMain.FileYear, frmMain.FileMonth + 1, day);
														string weekend;
														if(date.DayOfWeek == System.DayOfWeek.Saturday || date.DayOfWeek == System.DayOfWeek.Sunday)
															weekend = "_grey";
														else
															weekend = "";
														// The day-number cell is written only when that
														// column exists, which matches the column setup with
														// RepairStrings set.
														if(template.RepairStrings == true && template.PeriodBegin < template.PeriodEnd) {
															sw.WriteLine(String.Format("<Cell ss:StyleID=\"{0}_center{1}\">", row_position, weekend));
															sw.WriteLine(String.Format("<Data ss:Type=\"String\">{0}</Data>", day));
															sw.WriteLine("</Cell>");
														}
														// Writes one cell per contractor, reading that
														// contractor node's Tag list at index day - 1. Child
														// node l is taken as contractor l.
														for(int l = 0; l < frmMain.Contractors.Count; l ++) {
															ArrayList days = (ArrayList)frmMain.treeViewTree.Nodes[i].Nodes[j].Nodes[k].Nodes[l].Tag;
															// A value whose text is "0" produces an empty styled
															// cell; any other value is written as a Number.
															if(days[day - 1].ToString() == "0")
																sw.WriteLine(String.Format("<Cell ss:StyleID=\"{0}_center{1}\">", row_position, weekend));
															else {
																// With Flooding, a non-zero cell gets the _black
																// style whatever the weekend flag.
																if(template.Flooding == true)
																	sw.WriteLine(String.Format("<Cell ss:StyleID=\"{0}_center_black\">", row_position));
																else
																	sw.WriteLine(String.Format("<Cell ss:StyleID=\"{0}_center{1}\">", row_position, weekend));
																sw.WriteLine(String.Format("<Data ss:Type=\"Number\">{0}</Data>", days[day - 1].ToString()));
															}
															sw.WriteLine("</Cell>");
														}
														if(template.TotalByWork == true) {
															// Row total over the contractor cells just to the
															// left; with 3 contractors the formula is
															// SUM(RC[-3]:RC[-1]).
															sw.WriteLine(String.Format("<Cell ss:StyleID=\"{0}_center\" ss:Formula=\"=SUM(RC[-{1}]:RC[-1])\">", row_position, frmMain.Contractors.Count));
															sw.WriteLine("<Data ss:Type=\"Number\" />");
															sw.WriteLine("</Cell>");
														}
														if(template.Note == true) {
															sw.WriteLine(String.Format("<Cell ss:StyleID=\"{0}_right\">", row_position));
															sw.WriteLine(String.Format("<Data ss:Type=\"String\">{0}</Data>", SecurityElement.Escape(work.Note)));
															sw.WriteLine("</Cell>");
														}
														((ArrayList)days_range[day - template.PeriodBegin]).Add(row_count);
														// Records this row's index in its day's list before
														// the counter advances.
														row_count ++;
														break;
													}
												sw.WriteLine("</Row>");
											} else {
												// Contractors as columns, with data on several days:
												// one row per day with data. The name, repair, total
												// and note cells go on the first of these rows and
												// are merged down over the rest.
												FormMain.Work work = (FormMain.Work)frmMain.treeViewTree.Nodes[i].Nodes[j].Nodes[k].Tag;
												sw.WriteLine("<Row>");
												// The name cell spans as many rows as
												// IncludeDaysCount returns: the loop below writes
												// one row for each day that has data.
												sw.WriteLine(String.Format("<Cell ss:MergeDown=\"{0}\" ss:StyleID=\"{1}_left\">", IncludeDaysCount(i, j, k, template.PeriodBegin, template.PeriodEnd) - 1, row_position));
												sw.WriteLine(String.Format("<Data ss:Type=\"String\">{0}</Data>", SecurityElement.Escape(frmMain.treeViewTree.Nodes[i].Nodes[j].Nodes[k].Text)));
												sw.WriteLine("</Cell>");
												if(template.Repair == true) {
													sw.WriteLine(String.Format("<Cell ss:MergeDown=\"{0}\" ss:StyleID=\"{1}_center\">", IncludeDaysCount(i, j, k, template.PeriodBegin, template.PeriodEnd) - 1, row_position));
													sw.WriteLine(String.Format("<Data ss:Type=\"String\">{0}</Data>", SecurityElement.Escape(frmMain.RepairsLabels[work.Repair].ToString())));
													sw.WriteLine("</Cell>");
												}
												// first_day tells whether the next day with data
												// opens the row that already holds the merged cells.
												bool first_day = true;
												// The weekend flag is computed for every day of the
												// period, including days without data, before the
												// IncludeDay check.
												for(int day = template.PeriodBegin; day <= template.PeriodEnd; day ++) {
													DateTime date = new DateTime(frmMain.FileYear, frmMain.FileMonth + 1, day);
													string weekend;
													if(date.DayOfWeek == System.DayOfWeek.Saturday || date.DayOfWeek == System.DayOfWeek.Sunday)
														weekend = "_grey";
													else
														weekend = "";
													if(IncludeDay(i, j, k, day) == true) {
														if(first_day == true) {
															if(template.RepairStrings == true && template.PeriodBegin < template.PeriodEnd) {
																sw.WriteLine(String.Format("<Cell ss:StyleID=\"{0}_center{1}\">", row_position, weekend));
																sw.WriteLine(String.Format("<Data ss:Type=\"String\">{0}</Data>", day));
																sw.WriteLine("</Cell>");
															}
															for(int l = 0; l < frmMain.Contractors.Count; l ++) {
																ArrayList values = (ArrayList)frmMain.treeViewTree.Nodes[i].Nodes[j].Nodes[k].Nodes[l].Tag;
																if(values[day - 1].ToString() == "0")
																	sw.WriteLine(String.Format("<Cell ss:StyleID=\"{0}_center{1}\">", row_position, weekend));
																else {
																	if(template.Flooding == true)
																		sw.WriteLine(String.Format("<Cell ss:StyleID=\"{0}_center_black\">", row_position));
																	else
																		sw.WriteLine(String.Format("<Cell ss:StyleID=\"{0}_center{1}\">", row_position, weekend));
																	sw.WriteLine(String.Format("<Data ss:Type=\"Number\">{0}</Data>", values[day - 1].ToString()));
																}
																sw.WriteLine("</Cell>");
															}
															if(template.TotalByWork == true) {
																// The merged total sums a rectangle: from the first
																// contractor column of this row to the column left
																// of the total, reaching IncludeDaysCount - 1 rows
																// down. With 3 data days and 2 contractors it is
																// SUM(R[2]C[-2]:RC[-1]), covering 3 rows by 2
																// columns.
																sw.WriteLine(String.Format("<Cell ss:MergeDown=\"{0}\" ss:StyleID=\"{1}_center\" ss:Formula=\"=SUM(R[{0}]C[-{2}]:RC[-1])\">", IncludeDaysCount(i, j, k, template.PeriodBegin, template.PeriodEnd) - 1, row_position, frmMain.Contractors.Count));
																sw.WriteLine("<Data ss:Type=\"Number\" />");
																sw.WriteLine("</Cell>");
															}
															if(template.Note == true) {
																sw.WriteLine(String.Format("<Cell ss:MergeDown=\"{0}\" ss:StyleID=\"{1}_right\">", IncludeDaysCount(i, j, k, template.PeriodBegin, template.PeriodEnd) - 1, row_position));
																sw.WriteLine(String.Format("<Data ss:Type=\"String\">{0}</Data>", SecurityElement.Escape(work.Note)));
																sw.WriteLine("</Cell>");
															}
															// Closes the first row; each later day with data
															// starts a new row.
															sw.WriteLine("</Row>");
															first_day = false;
														} else {
															// Continuation row: ss:Index skips the merged cells
															// on the left. Every style here is a center_* one,
															// since this row can never be a department's first
															// row.
															sw.WriteLine("<Row>");
															// Contractor 0 is written first because its cell or
															// the day cell before it carries the ss:Index; the
															// other contractors follow in the loop below.
															ArrayList values = (ArrayList)frmMain.treeViewTree.Nodes[i].Nodes[j].Nodes[k].Nodes[0].Tag;
															if(template.RepairStrings == true && template.PeriodBegin < template.PeriodEnd) {
																// With a day-number column, ss:Index points at that
																// column (contractor_index), and the first
																// contractor value follows in the next cell.
																sw.WriteLine(String.Format("<Cell ss:Index=\"{0}\" ss:StyleID=\"center_center{1}\">", contractor_index.ToString(), weekend));
																sw.WriteLine(String.Format("<Data ss:Type=\"String\">{0}</Data>", day));
																sw.WriteLine("</Cell>");	
																if(values[day - 1].ToString() == "0")
																	sw.WriteLine(String.Format("<Cell ss:StyleID=\"center_center{0}\">", weekend));
																else {
																	if(template.Flooding == true)
																		sw.WriteLine("<Cell ss:StyleID=\"center_center_black\">");
																	else
																		sw.WriteLine(String.Format("<Cell ss:StyleID=\"center_center{0}\">", weekend));
																	sw.WriteLine(String.Format("<Data ss:Type=\"Number\">{0}</Data>", values[day - 1].ToString()));
																}
															} else if(values[day - 1].ToString() == "0")
																sw.WriteLine(String.Format("<Cell ss:Index=\"{0}\" ss:StyleID=\"center_center{1}\">", (contractor_index + 1).ToString(), weekend));
															else {
																// Here there is no day-number column, so the
																// non-zero first contractor value is placed at
																// column contractor_index + 1.
																if(template.Flooding == true)
																	sw.WriteLine(String.Format("<Cell ss:Index=\"{0}\" ss:StyleID=\"center_center_black\">", (contractor_index + 1).ToString()));
																else
																	sw.WriteLine(String.Format("<Cell ss:Index=\"{0}\" ss:StyleID=\"center_center{1}\">", (contractor_index + 1).ToString(), weekend));
																sw.WriteLine(String.Format("<Data ss:Type=\"Number\">{0}</Data>", values[day - 1].ToString()));
															}
															sw.WriteLine("</Cell>");
															// The remaining contractors continue from the next
															// column without ss:Index.
															for(int l = 1; l < frmMain.Contractors.Count; l ++) {
																values = (ArrayList)frmMain.treeViewTree.Nodes[i].Nodes[j].Nodes[k].Nodes[l].Tag;
																if(values[day - 1].ToString() == "0")
																	sw.WriteLine(String.Format("<Cell ss:StyleID=\"center_center{0}\">", weekend));
																else {
																	if(template.Flooding == true)
																		sw.WriteLine("<Cell ss:StyleID=\"center_center_black\">");
																	else
																		sw.WriteLine(String.Format("<Cell ss:StyleID=\"center_center{0}\">", weekend));
																	sw.WriteLine(String.Format("<Data ss:Type=\"Number\">{0}</Data>", values[day - 1].ToString()));
																}
																sw.WriteLine("</Cell>");
															}
															sw.WriteLine("</Row>");
														}
														((ArrayList)days_range[day - template.PeriodBegin]).Add(row_count);
														// Each continuation row is also recorded under its
														// own day, so that day's ИТОГО formula picks up
														// exactly the rows of that day.
														row_count ++;
													}
												}
											}
										} else {
											// Days as columns, with exactly one contractor having
											// data in the period: the work takes one row, for that
											// contractor.
											if(IncludeContractorsCount(i, j, k, template.PeriodBegin, template.PeriodEnd) == 1) {
												FormMain.Work work = ((FormMain.Work)frmMain.treeViewTree.Nodes[i].Nodes[j].Nodes[k].Tag);
												sw.WriteLine("<Row>");
												sw.WriteLine(String.Format("<Cell ss:StyleID=\"{0}_left\">", row_position));
												sw.WriteLine(String.Format("<Data ss:Type=\"String\">{0}</Data>", SecurityElement.Escape(frmMain.treeViewTree.Nodes[i].Nodes[j].Nodes[k].Text)));
												sw.WriteLine("</Cell>");
												if(template.Repair == true) {
													sw.WriteLine(String.Format("<Cell ss:StyleID=\"{0}_center\">", row_position));
													sw.WriteLine(String.Format("<Data ss:Type=\"String\">{0}</Data>", SecurityElement.Escape(frmMain.RepairsLabels[work.Repair].ToString())));
													sw.WriteLine("</Cell>");
												}
												for(int l = 0; l < frmMain.Contractors.Count; l ++)
													if(IncludeContractor(i, j, k, l, template.PeriodBegin, template.PeriodEnd) == true) {
														// Contractor name cell, present only when the
														// contractor column exists, that is with
														// RepairStrings set and more than one contractor.
														if(template.RepairStrings == true && frmMain.Contractors.Count > 1) {
															sw.WriteLine(String.Format("<Cell ss:StyleID=\"{0}_center\">", row_position));
															sw.WriteLine(String.Format("<Data ss:Type=\"String\">{0}</Data>", SecurityElement.Escape(frmMain.treeViewTree.Nodes[i].Nodes[j].Nodes[k].Nodes[l].Text)));
															sw.WriteLine("</Cell>");
														}
														// That contractor's per-day list; day d is read at
														// index d - 1.
														ArrayList column_content = (ArrayList)frmMain.treeViewTree.Nodes[i].Nodes[j].Nodes[k].Nodes[l].Tag;
														for(int day = template.PeriodBegin; day <= template.PeriodEnd; day ++) {
															DateTime date = new DateTime(frmMain.FileYear, frmMain.FileMonth + 1, day);
															string weekend;
															if(date.DayOfWeek == System.DayOfWeek.Saturday || date.DayOfWeek == System.DayOfWeek.Sunday)
																weekend = "_grey";
															else
																weekend = "";
															if(column_content[day - 1].ToString() == "0")
																sw.WriteLine(String.Format("<Cell ss:StyleID=\"{0}_center{1}\">", row_position, weekend));
															else {
																if(template.Flooding == true)
																	sw.WriteLine(String.Format("<Cell ss:StyleID=\"{0}_center_black\">", row_position));
																else
																	sw.WriteLine(String.Format("<Cell ss:StyleID=\"{0}_center{1}\">", row_position, weekend));
																sw.WriteLine(String.Format("<Data ss:Type=\"Number\">{0}</Data>", column_content[day - 1].ToString()));
															}
															sw.WriteLine("</Cell>");
														}
														if(template.TotalByWork == true) {
															// Row total over the day cells to the left; for a
															// period of 5 to 9 it is SUM(RC[-5]:RC[-1]).
															sw.WriteLine(String.Format("<Cell ss:StyleID=\"{0}_center\" ss:Formula=\"=SUM(RC[-{1}]:RC[-1])\">", row_position, (template.PeriodEnd - template.PeriodBegin + 1)));
															sw.WriteLine("<Data ss:Type=\"Number\" />");
															sw.WriteLine("</Cell>");
														}
														if(template.Note == true) {
															sw.WriteLine(String.Format("<Cell ss:StyleID=\"{0}_right\">", row_position));
															sw.WriteLine(String.Format("<Data ss:Type=\"String\">{0}</Data>", SecurityElement.Escape(work.Note)));
															sw.WriteLine("</Cell>");
														}
														((ArrayList)days_range[l]).Add(row_count);
														// The row is recorded in days_range[l], the list for
														// contractor l.
														row_count ++;
														break;
													}
												sw.WriteLine("</Row>");
											} else {
												// Days as columns, with several contractors having
												// data: one row per such contractor, with the shared
												// cells merged down across them.
												FormMain.Work work = ((FormMain.Work)frmMain.treeViewTree.Nodes[i].Nodes[j].Nodes[k].Tag);
												sw.WriteLine("<Row>");
												sw.WriteLine(String.Format("<Cell ss:MergeDown=\"{0}\" ss:StyleID=\"{1}_left\">", IncludeContractorsCount(i, j, k, template.PeriodBegin, template.PeriodEnd) - 1, row_position));
												sw.WriteLine(String.Format("<Data ss:Type=\"String\">{0}</Data>", SecurityElement.Escape(frmMain.treeViewTree.Nodes[i].Nodes[j].Nodes[k].Text)));
												sw.WriteLine("</Cell>");
												if(template.Repair == true) {
													sw.WriteLine(String.Format("<Cell ss:MergeDown=\"{0}\" ss:StyleID=\"{1}_center\">", IncludeContractorsCount(i, j, k, template.PeriodBegin, template.PeriodEnd) - 1, row_position));
													sw.WriteLine(String.Format("<Data ss:Type=\"String\">{0}</Data>", SecurityElement.Escape(frmMain.RepairsLabels[work.Repair].ToString())));
													sw.WriteLine("</Cell>");
												}
												bool first_contractor = true;
												for(int l = 0; l < frmMain.Contractors.Count; l ++)
													if(IncludeContractor(i, j, k, l, template.PeriodBegin, template.PeriodEnd) == true) {
														if(first_contractor == true) {
															if(template.RepairStrings == true && frmMain.Contractors.Count > 1) {
																sw.WriteLine(String.Format("<Cell ss:StyleID=\"{0}_center\">", row_position));
																sw.WriteLine(String.Format("<Data ss:Type=\"String\">{0}</Data>", SecurityElement.Escape(frmMain.treeViewTree.Nodes[i].Nodes[j].Nodes[k].Nodes[l].Text)));
																sw.WriteLine("</Cell>");
															}
															ArrayList column_content = (ArrayList)frmMain.treeViewTree.Nodes[i].Nodes[j].Nodes[k].Nodes[l].Tag;
															for(int day = template.PeriodBegin; day <= template.PeriodEnd; day ++) {
																DateTime date = new DateTime(frmMain.FileYear, frmMain.FileMonth + 1, day);
																string weekend;
																if(date.DayOfWeek == System.DayOfWeek.Saturday || date.DayOfWeek == System.DayOfWeek.Sunday)
																	weekend = "_grey";
																else
																	weekend = "";
																if(column_content[day - 1].ToString() == "0")
																	sw.WriteLine(String.Format("<Cell ss:StyleID=\"{0}_center{1}\">", row_position, weekend));
																else {
																	if(template.Flooding == true)
																		sw.WriteLine(String.Format("<Cell ss:StyleID=\"{0}_center_black\">", row_position));
																	else
																		sw.WriteLine(String.Format("<Cell ss:StyleID=\"{0}_center{1}\">", row_position, weekend));
																	sw.WriteLine(String.Format("<Data ss:Type=\"Number\">{0}</Data>", column_content[day - 1].ToString()));
																}
																sw.WriteLine("</Cell>");
															}
															if(template.TotalByWork == true) {
																// The merged total sums a rectangle of all day
																// columns over the work's rows. Two contractors and
																// a 5-day period give SUM(R[1]C[-5]:RC[-1]).
																sw.WriteLine(String.Format("<Cell ss:MergeDown=\"{0}\" ss:StyleID=\"{1}_center\" ss:Formula=\"=SUM(R[{0}]C[-{2}]:RC[-1])\">", IncludeContractorsCount(i, j, k, template.PeriodBegin, template.PeriodEnd) - 1, row_position, (template.PeriodEnd - template.PeriodBegin + 1)));
																sw.WriteLine("<Data ss:Type=\"Number\" />");
																sw.WriteLine("</Cell>");
															}
															if(template.Note == true) {
																sw.WriteLine(String.Format("<Cell ss:MergeDown=\"{0}\" ss:StyleID=\"{1}_right\">", IncludeContractorsCount(i, j, k, template.PeriodBegin, template.PeriodEnd) - 1, row_position));
																sw.WriteLine(String.Format("<Data ss:Type=\"String\">{0}</Data>", SecurityElement.Escape(work.Note)));
																sw.WriteLine("</Cell>");
															}
															sw.WriteLine("</Row>");
															first_contractor = false;
														} else {
															// Continuation row for another contractor; ss:Index
															// skips the merged cells on the left.
															sw.WriteLine("<Row>");
															ArrayList column_content = (ArrayList)frmMain.treeViewTree.Nodes[i].Nodes[j].Nodes[k].Nodes[l].Tag;
															// The first day cell is written on its own so it can
															// carry ss:Index, so its weekend flag is computed
															// here from PeriodBegin.
															DateTime date = new DateTime(frmMain.FileYear, frmMain.FileMonth + 1, template.PeriodBegin);
															string weekend;
															if(date.DayOfWeek == System.DayOfWeek.Saturday || date.DayOfWeek == System.DayOfWeek.Sunday)
																weekend = "_grey";
															else
																weekend = "";
															if(template.RepairStrings == true && frmMain.Contractors.Count > 1) {
																// With the contractor column present, ss:Index lands
																// on it and the first day value follows in the next
																// cell.
																sw.WriteLine(String.Format("<Cell ss:Index=\"{0}\" ss:StyleID=\"center_center\">", contractor_index.ToString()));
																sw.WriteLine(String.Format("<Data ss:Type=\"String\">{0}</Data>", SecurityElement.Escape(frmMain.treeViewTree.Nodes[i].Nodes[j].Nodes[k].Nodes[l].Text)));
																sw.WriteLine("</Cell>");
																if(column_content[template.PeriodBegin - 1].ToString() == "0")
																	sw.WriteLine(String.Format("<Cell ss:StyleID=\"center_center{0}\">", weekend));
																else {
																	if(template.Flooding == true)
																		sw.WriteLine("<Cell ss:StyleID=\"center_center_black\">");
																	else
																		sw.WriteLine(String.Format("<Cell ss:StyleID=\"center_center{0}\">", weekend));
																	sw.WriteLine(String.Format("<Data ss:Type=\"Number\">{0}</Data>", column_content[template.PeriodBegin - 1].ToString()));
																}
															} else if(column_content[template.PeriodBegin - 1].ToString() == "0")
																sw.WriteLine(String.Format("<Cell ss:Index=\"{0}\" ss:StyleID=\"center_center{1}\">", (contractor_index + 1).ToString(), weekend));
															else {
																if(template.Flooding == true)
																	sw.WriteLine(String.Format("<Cell ss:Index=\"{0}\" ss:StyleID=\"center_center_black\">", (contractor_index + 1).ToString()));
																else
																	sw.WriteLine(String.Format("<Cell ss:Index=\"{0}\" ss:StyleID=\"center_center{1}\">", (contractor_index + 1).ToString(), weekend));
																sw.WriteLine(String.Format("<Data ss:Type=\"Number\">{0}</Data>", column_content[template.PeriodBegin - 1].ToString()));
															}
															sw.WriteLine("</Cell>");
															// The loop variable runs one behind the day written:
															// column_content[day] holds the value of day + 1,
															// and the date is built for day + 1. Days
															// PeriodBegin + 1 to PeriodEnd are written this way.
															for(int day = template.PeriodBegin; day < template.PeriodEnd; day ++) {
																date = new DateTime(frmMain.FileYear, frmMain.FileMonth + 1, day + 1);
																if(date.DayOfWeek == System.DayOfWeek.Saturday || date.DayOfWeek == System.DayOfWeek.Sunday)
																	weekend = "_grey";
																else
																	weekend = "";
																if(column_content[day].ToString() == "0")
																	sw.WriteLine(String.Format("<Cell ss:StyleID=\"center_center{0}\">", weekend));
																else {
																	if(template.Flooding == true)
																		sw.WriteLine("<Cell ss:StyleID=\"center_center_black\">");
																	else
																		sw.WriteLine(String.Format("<Cell ss:StyleID=\"center_center{0}\">", weekend));
																	sw.WriteLine(String.Format("<Data ss:Type=\"Number\">{0}</Data>", column_content[day].ToString()));
																}
																sw.WriteLine("</Cell>");
															}
															sw.WriteLine("</Row>");
														}
														((ArrayList)days_range[l]).Add(row_count);
														row_count ++;
													}
											}
										}
										// After the first included work, every later work in this
										// department uses the center_* styles, which have a thin
										// top border.
										row_position = "center";
									}
								// Department total row, written when TotalByDepartments is set.
								if(template.TotalByDepartments == true) {
									// work_range_index changes from a start index into the number
									// of rows written for this department's works. For example, a
									// start of 20 and a row_count of 24 give 4 and the formula
									// SUM(R[-4]C:R[-1]C).
									work_range_index = row_count - work_range_index;
									sw.WriteLine("<Row>");
									sw.WriteLine("<Cell ss:StyleID=\"department_sum\">");
									sw.WriteLine("<Data ss:Type=\"String\">Итого по цеху</Data>");
									sw.WriteLine("</Cell>");
									if(template.Repair == true)
										sw.WriteLine("<Cell ss:StyleID=\"department_sum_value\" />");
									// Blank cells keep the fixed columns aligned; this condition
									// matches the column setup exactly.
									if(template.RepairStrings == true && ((template.ContractorsInColls == true && template.PeriodBegin < template.PeriodEnd) || (template.ContractorsInColls == false && frmMain.Contractors.Count > 1)))
										sw.WriteLine("<Cell ss:StyleID=\"department_sum_value\" />");
									// The formula has no column offset, so one string serves every
									// data cell and the total cell, each summing its own column.
									string days_range_string = String.Format("SUM(R[-{0}]C:R[-1]C)", work_range_index);
									if(template.ContractorsInColls == true)
										for(int l = 0; l < frmMain.Contractors.Count; l ++) {
											sw.WriteLine(String.Format("<Cell ss:StyleID=\"department_sum_value\" ss:Formula=\"={0}\">", days_range_string));
											sw.WriteLine("<Data ss:Type=\"Number\" />");
											sw.WriteLine("</Cell>");
										}
									else
										for(int day = template.PeriodBegin; day <= template.PeriodEnd; day ++) {
											DateTime date = new DateTime(frmMain.FileYear, frmMain.FileMonth + 1, day);
											string weekend;
											if(date.DayOfWeek == System.DayOfWeek.Saturday || date.DayOfWeek == System.DayOfWeek.Sunday)
												weekend = "_grey";
											else
												weekend = "";
											sw.WriteLine(String.Format("<Cell ss:StyleID=\"department_sum_value{0}\" ss:Formula=\"={1}\">", weekend, days_range_string));
											sw.WriteLine("<Data ss:Type=\"Number\" />");
											sw.WriteLine("</Cell>");
										}
									if(template.TotalByWork == true) {
										sw.WriteLine(String.Format("<Cell ss:StyleID=\"department_sum_value\" ss:Formula=\"={0}\">", days_range_string));
										sw.WriteLine("<Data ss:Type=\"Number\" />");
										sw.WriteLine("</Cell>");
									}
									if(template.Note == true)
										sw.WriteLine("<Cell ss:StyleID=\"department_sum_value\" />");
									sw.WriteLine("</Row>");
									row_count ++;
									work_range.Add(work_range_index);
								}
							}
						// Enterprise total row, written when TotalByEnterprises is set.
						if(template.TotalByEnterprises == true) {
							sw.WriteLine("<Row>");
							sw.WriteLine("<Cell ss:StyleID=\"enterprise_sum\">");
							sw.WriteLine("<Data ss:Type=\"String\">Итого по предприятию</Data>");
							sw.WriteLine("</Cell>");
							if(template.Repair == true)
								sw.WriteLine("<Cell ss:StyleID=\"enterprise\" />");
							if(template.RepairStrings == true && ((template.ContractorsInColls == true && template.PeriodBegin < template.PeriodEnd) || (template.ContractorsInColls == false && frmMain.Contractors.Count > 1)))
								sw.WriteLine("<Cell ss:StyleID=\"enterprise\" />");
							// Divisor: with department totals on, every value appears twice in the
							// summed rows, once in its work row and once in its department total,
							// so the sum is halved.
							count = 1;
							if(template.TotalByDepartments == true)
								count ++;
							// Sums every row from the enterprise's name row down to the row above.
							// For example, works of 3 and 5 plus their department total of 8 sum
							// to 16, and 16 / 2 = 8.
							string days_range_string = String.Format("SUM(R[-{0}]C:R[-1]C)/{1}", (row_count - department_range_index), count);
							if(template.ContractorsInColls == true)
								for(int j = 0; j < frmMain.Contractors.Count; j ++) {
									sw.WriteLine(String.Format("<Cell ss:StyleID=\"enterprise\" ss:Formula=\"={0}\">", days_range_string));
									sw.WriteLine("<Data ss:Type=\"Number\" />");
									sw.WriteLine("</Cell>");
								}
							else
								for(int j = template.PeriodBegin; j <= template.PeriodEnd; j ++) {
									DateTime date = new DateTime(frmMain.FileYear, frmMain.FileMonth + 1, j);
									string weekend;
									if(date.DayOfWeek == System.DayOfWeek.Saturday || date.DayOfWeek == System.DayOfWeek.Sunday)
										weekend = "_grey";
									else
										weekend = "";
									sw.WriteLine(String.Format("<Cell ss:StyleID=\"enterprise{0}\" ss:Formula=\"={1}\">", weekend, days_range_string));
									sw.WriteLine("<Data ss:Type=\"Number\" />");
									sw.WriteLine("</Cell>");
								}
							if(template.TotalByWork == true) {
								sw.WriteLine(String.Format("<Cell ss:StyleID=\"enterprise\" ss:Formula=\"={0}\">", days_range_string));
								sw.WriteLine("<Data ss:Type=\"Number\" />");
								sw.WriteLine("</Cell>");
							}
							if(template.Note == true)
								sw.WriteLine("<Cell ss:StyleID=\"enterprise\" />");
							sw.WriteLine("</Row>");
							row_count ++;
						}
					}
				// Category totals: one ИТОГО row per day or per contractor, each summing only the
				// rows recorded for it in days_range.
				if(template.TotalByCategories == true) {
					if(template.ContractorsInColls == true) {
						// With contractors as columns, these rows are per day and are written only
						// for a multi-day period.
						if(template.PeriodBegin < template.PeriodEnd) {
							for(int i = template.PeriodBegin; i <= template.PeriodEnd; i ++) {
								sw.WriteLine("<Row>");
								sw.WriteLine("<Cell ss:StyleID=\"total\">");
								sw.WriteLine(String.Format("<Data ss:Type=\"String\">ИТОГО {0}</Data>", i.ToString()));
								sw.WriteLine("</Cell>");
								if(template.Repair == true)
									sw.WriteLine("<Cell ss:StyleID=\"header_grey\" />");
								// Only RepairStrings is checked, because in this branch the
								// day-number column exists exactly when RepairStrings is set.
								if(template.RepairStrings == true)
									sw.WriteLine("<Cell ss:StyleID=\"header_grey\" />");
								string days_range_string = "0";
								// Builds 0+R[-a]C+... from the stored indices, last one first, as
								// distances back from the current row. Rows 12 and 20 read from
								// row 25 give 0+R[-5]C+R[-13]C; a day with no rows leaves just 0.
								for(int j = ((ArrayList)days_range[i - template.PeriodBegin]).Count; j > 0; j --)
									days_range_string = String.Format("{0}+R[-{1}]C", days_range_string, (row_count - Convert.ToInt32(((ArrayList)days_range[i - template.PeriodBegin])[j - 1].ToString())));
								for(int j = 0; j < frmMain.Contractors.Count; j ++) {
									sw.WriteLine(String.Format("<Cell ss:StyleID=\"header_grey\" ss:Formula=\"={0}\">", days_range_string));
									sw.WriteLine("<Data ss:Type=\"Number\" />");
									sw.WriteLine("</Cell>");
								}
								if(template.TotalByWork == true) {
									// The total cell sums this row's contractor cells.
									sw.WriteLine(String.Format("<Cell ss:StyleID=\"header_grey\" ss:Formula=\"=SUM(RC[-{0}]:RC[-1])\">", frmMain.Contractors.Count));
									sw.WriteLine("<Data ss:Type=\"Number\" />");
									sw.WriteLine("</Cell>");
								}
								if(template.Note == true)
									sw.WriteLine("<Cell ss:StyleID=\"header_grey\" />");
								sw.WriteLine("</Row>");
								// Each ИТОГО row advances row_count, so the next row's distances
								// are computed from the new position.
								row_count ++;
							}
						}
					} else
						if(frmMain.Contractors.Count > 1) {
							// With days as columns, there is one ИТОГО row per contractor, written
							// only when there are several contractors.
							for(int i = 0; i < frmMain.Contractors.Count; i ++) {
								sw.WriteLine("<Row>");
								sw.WriteLine("<Cell ss:StyleID=\"total\">");
								sw.WriteLine(String.Format("<Data ss:Type=\"String\">ИТОГО {0}</Data>", SecurityElement.Escape(frmMain.Contractors[i].ToString())));
								sw.WriteLine("</Cell>");
								if(template.Repair == true)
									sw.WriteLine("<Cell ss:StyleID=\"header_grey\" />");
								if(template.RepairStrings == true)
									sw.WriteLine("<Cell ss:StyleID=\"header_grey\" />");
								string days_range_string = "0";
								// Same distance-based formula, built from the rows recorded for
								// contractor i.
								for(int j = ((ArrayList)days_range[i]).Count; j > 0; j --)
									days_range_string = String.Format("{0}+R[-{1}]C", days_range_string, (row_count - (int)((ArrayList)days_range[i])[j - 1]));
								for(int j = template.PeriodBegin; j <= template.PeriodEnd; j ++) {
									sw.WriteLine(String.Format("<Cell ss:StyleID=\"header_grey\" ss:Formula=\"={0}\">", days_range_string));
									sw.WriteLine("<Data ss:Type=\"Number\" />");
									sw.WriteLine("</Cell>");
								}
								if(template.TotalByWork == true) {
									// The total cell sums the PeriodEnd - PeriodBegin + 1 day
									// cells to its left.
									sw.WriteLine(String.Format("<Cell ss:StyleID=\"header_grey\" ss:Formula=\"=SUM(RC[-{0}]:RC[-1])\">", template.PeriodEnd - template.PeriodBegin + 1));
									sw.WriteLine("<Data ss:Type=\"Number\" />");
									sw.WriteLine("</Cell>");
								}
								if(template.Note == true)
									sw.WriteLine("<Cell ss:StyleID=\"header_grey\" />");
								sw.WriteLine("</Row>");
								row_count ++;
							}
						}
				}
				// строка «ВСЕГО» - по флажку «По всем структурным единицам»
				if(template.TotalByTotal == true) {
					// Grand total row ВСЕГО, written when TotalByTotal is set.
					sw.WriteLine("<Row>");
					sw.WriteLine("<Cell ss:StyleID=\"total\">");
					sw.WriteLine("<Data ss:Type=\"String\">ВСЕГО</Data>");
					sw.WriteLine("</Cell>");
					if(template.Repair == true)
						sw.WriteLine("<Cell ss:StyleID=\"header_grey\" />");
					if(template.RepairStrings == true && ((template.ContractorsInColls == true && template.PeriodBegin < template.PeriodEnd) || (template.ContractorsInColls == false && frmMain.Contractors.Count > 1)))
						sw.WriteLine("<Cell ss:StyleID=\"header_grey\" />");
					// Divisor: each value appears once in its work row, plus once more for each
					// kind of subtotal switched on among department, enterprise and category
					// totals.
					count = 1;
					if(template.TotalByDepartments == true)
						count ++;
					if(template.TotalByEnterprises == true)
						count ++;
					if(template.TotalByCategories == true)
						count ++;
					// Sums every body row from the first enterprise row down. With all three
					// subtotal kinds on and works totalling 10, the column sums to 40, and 40 / 4
					// = 10.
					string cells_range_string = String.Format("SUM(R[-{0}]C:R[-1]C)/{1}", row_count - enterprise_range_index, count);
					if(template.ContractorsInColls == true)
						for(int i = 0; i < frmMain.Contractors.Count; i ++) {
							sw.WriteLine(String.Format("<Cell ss:StyleID=\"header_grey\" ss:Formula=\"={0}\">", cells_range_string));
							sw.WriteLine("<Data ss:Type=\"Number\" />");
							sw.WriteLine("</Cell>");
						}
					else
						for(int i = template.PeriodBegin; i <= template.PeriodEnd; i ++) {
							sw.WriteLine(String.Format("<Cell ss:StyleID=\"header_grey\" ss:Formula=\"={0}\">", cells_range_string));
							sw.WriteLine("<Data ss:Type=\"Number\" />");
							sw.WriteLine("</Cell>");
						}
					if(template.TotalByWork == true) {
						sw.WriteLine(String.Format("<Cell ss:StyleID=\"header_grey\" ss:Formula=\"={0}\">", cells_range_string));
						sw.WriteLine("<Data ss:Type=\"Number\" />");
						sw.WriteLine("</Cell>");
					}
					if(template.Note == true)
						sw.WriteLine("<Cell ss:StyleID=\"header_grey\" />");
					sw.WriteLine("</Row>");
					row_count ++;
				}
			}
			// подпись
			if(((FormReportConstructor.Person)template.Vises[0]).Include == true) {
				sw.WriteLine("<Row>");
				for(int i = 0; i < column_count; i ++)
					sw.WriteLine("<Cell ss:StyleID=\"top_line\" />");
				sw.WriteLine("</Row>");
				sw.WriteLine("<Row>");
				sw.WriteLine("<Cell ss:StyleID=\"signature_left\">");
				sw.WriteLine(String.Format("<Data ss:Type=\"String\">{0}</Data>", SecurityElement.Escape(((FormReportConstructor.Person)template.Vises[0]).Post)));
				sw.WriteLine("</Cell>");
				// Two empty cells leave columns 2 and 3 free, so the name starts in column 4.
				sw.WriteLine("<Cell></Cell>");
				sw.WriteLine("<Cell></Cell>");
				// MergeAcross column_count - 4 makes the name cell reach the last column; with 7
				// columns it spans columns 4 to 7.
				sw.WriteLine(String.Format("<Cell ss:MergeAcross=\"{0}\" ss:StyleID=\"signature_right\">", column_count - 4));
				sw.WriteLine(String.Format("<Data ss:Type=\"String\">{0}</Data>", SecurityElement.Escape(((FormReportConstructor.Person)template.Vises[0]).Name)));
				sw.WriteLine("</Cell>");
				sw.WriteLine("</Row>");
				// row_count now holds the sheet's total row count and is written below as
				// FitHeight. The height limit therefore never forces the rows onto fewer pages
				// than one per row.
				row_count = row_count + 2;
			}
			// закрытие таблицы
			sw.WriteLine("</Table>");
			// открытие раздела параметров рабочего листа
			sw.WriteLine("<WorksheetOptions xmlns=\"urn:schemas-microsoft-com:office:excel\">");
			// открытие раздела параметров страницы
			sw.WriteLine("<PageSetup>");
			// формат страницы
			sw.WriteLine("<Layout x:Orientation=\"Landscape\" x:CenterHorizontal=\"1\" />");
			// поле верхнего колонтитула
			sw.WriteLine("<Header x:Margin=\"0\" />");
			// поле нижнего колонтитула
			sw.WriteLine("<Footer x:Margin=\"0\" />");
			// поля
			sw.WriteLine("<PageMargins x:Bottom=\"0.39370078740157483\" x:Left=\"0.39370078740157483\" x:Right=\"0.39370078740157483\" x:Top=\"0.78740157480314965\" />");
			// закрытие раздела параметров страницы
			sw.WriteLine("</PageSetup>");
			// печатать по ширине страницы
			sw.WriteLine("<FitToPage />");
			// открытие раздела печати
			sw.WriteLine("<Print>");
			// количество страниц по вертикали
			sw.WriteLine(String.Format("<FitHeight>{0}</FitHeight>", row_count));
			// закрытие раздела печати
			sw.WriteLine("</Print>");
			// закрытие раздела параметров рабочего листа
			sw.WriteLine("</WorksheetOptions>");
			// закрытие рабочего листа
			sw.WriteLine("</Worksheet>");
		}
		#endregion

		#region IncludeDaysCount method
		/// <summary>
		/// Проверка, содержит ли данная работа основных рабочих по дням дней в указанном периоде
		/// </summary>
		/// <param name="enterprise">индекс предприятия</param>
		/// <param name="department">индекс цеха</param>
		/// <param name="work">индекс работы</param>
		/// <param name="periodbegin">начальный день месяца</param>
		/// <param name="periodend">конечный день месяца</param>
		private int IncludeDaysCount(int enterprise, int department, int work, int periodbegin, int periodend) {
			// Counts the days of the period on which any contractor has data (IncludeDay), that
			// is, the rows the work takes with contractors in columns.
			int days_count = 0;
			for(int j = periodbegin; j <= periodend; j ++)
				if(IncludeDay(enterprise, department, work, j) == true)
					days_count ++;
			return days_count;
		}
		#endregion

		#region IncludeContractorsCount method
		/// <summary>
		/// Проверка, содержит ли данная работа отличных от нуля значений основных рабочих подрядчиков в указанном периоде
		/// </summary>
		/// <param name="enterprise">индекс предприятия</param>
		/// <param name="department">индекс цеха</param>
		/// <param name="work">индекс работы</param>
		/// <param name="periodbegin">начальный день месяца</param>
		/// <param name="periodend">конечный день месяца</param>
		private int IncludeContractorsCount(int enterprise, int department, int work, int periodbegin, int periodend) {
			// Number of contractors with a positive value somewhere in the period; the
			// days-as-columns layout uses it as the number of rows a work takes.
			int contractors_count = 0;
			for(int i = 0; i < frmMain.Contractors.Count; i ++)
				if(IncludeContractor(enterprise, department, work, i, periodbegin, periodend) == true)
					contractors_count ++;
			return contractors_count;
		}
		#endregion

		#region IncludeDay method
		/// <summary>
		/// Проверка, содержит ли данный день в данной работе хотя бы одно отличных от нуля значение основного рабочего любого из подрядчиков
		/// </summary>
		/// <param name="enterprise">индекс предприятия</param>
		/// <param name="department">индекс цеха</param>
		/// <param name="work">индекс работы</param>
		/// <param name="day">день</param>
		private bool IncludeDay(int enterprise, int department, int work, int day) {
			// Becomes true as soon as any contractor node of the work has a value above zero on
			// this day. The day is one-based and read at index day - 1.
			bool include = false;
			// Iterates every child node of the work.
			for(int i = 0; i < frmMain.treeViewTree.Nodes[enterprise].Nodes[department].Nodes[work].Nodes.Count; i ++) {
				ArrayList master_days = (ArrayList)frmMain.treeViewTree.Nodes[enterprise].Nodes[department].Nodes[work].Nodes[i].Tag;
				// Values are parsed from their text; a non-numeric entry throws a FormatException,
				// which reaches the catch in buttonOK_Click.
				if(Convert.ToInt32(master_days[day - 1].ToString()) > 0) {
					include = true;
					break;
				}
			}
			return include;
		}
		#endregion

		#region IncludeContractor method
		/// <summary>
		/// Проверка, содержит ли хотя бы один из указанных дней в данной работе хотя бы одно отличное от нуля значение основного рабочего данного подрядчика
		/// </summary>
		/// <param name="enterprise">индекс предприятия</param>
		/// <param name="department">индекс цеха</param>
		/// <param name="work">индекс работы</param>
		/// <param name="contractor">индекс подрядчика</param>
		/// <param name="periodbegin">начальный день месяца</param>
		/// <param name="periodend">конечный день месяца</param>
		private bool IncludeContractor(int enterprise, int department, int work, int contractor, int periodbegin, int periodend) {
			// Scans one contractor's values within the period and stops at the first positive one.
			bool include = false;
			ArrayList days = (ArrayList)frmMain.treeViewTree.Nodes[enterprise].Nodes[department].Nodes[work].Nodes[contractor].Tag;
			// Indices run from periodbegin - 1 to periodend - 1, for example 4 to 8 for days 5 to
			// 9. Zero and negative values do not count.
			for(int i = periodbegin - 1; i < periodend; i ++) {
				if(Convert.ToInt32(days[i].ToString()) > 0) {
					include = true;
					break;
				}
			}
			return include;
		}
		#endregion
		
		#region IncludeWork method
		/// <summary>
		/// Проверка, содержит ли данная работа хотя бы одно отличное от нуля значение основного рабочего любого из подрядчиков в указанном периоде
		/// </summary>
		/// <param name="enterprise">индекс предприятия</param>
		/// <param name="department">индекс цеха</param>
		/// <param name="work">индекс работы</param>
		/// <param name="periodbegin">начальный день месяца</param>
		/// <param name="periodend">конечный день месяца</param>
		private bool IncludeWork(int enterprise, int department, int work, int periodbegin, int periodend) {
			// A work is included when at least one contractor, at positions 0 to Contractors.Count
			// - 1, has a positive value in the period.
			bool include = false;
			for(int i = 0; i < frmMain.Contractors.Count; i ++)
				if(IncludeContractor(enterprise, department, work, i, periodbegin, periodend) == true) {
					include = true;
					break;
				}
			return include;
		}
		#endregion
		
		#region IncludeDepartment method
		/// <summary>
		/// Проверка, содержит ли данный цех хотя бы одно отличное от нуля значение основного рабочего любого из подрядчиков в указанном периоде
		/// </summary>
		/// <param name="enterprise">индекс предприятия</param>
		/// <param name="department">индекс цеха</param>
		/// <param name="periodbegin">начальный день месяца</param>
		/// <param name="periodend">конечный день месяца</param>
		private bool IncludeDepartment(int enterprise, int department, int periodbegin, int periodend) {
			// Departments, enterprises and the whole tree each reduce to "some child is included",
			// stopping at the first match.
			bool include = false;
			for(int i = 0; i < frmMain.treeViewTree.Nodes[enterprise].Nodes[department].Nodes.Count; i ++)
				if(IncludeWork(enterprise, department, i, periodbegin, periodend) == true) {
					include = true;
					break;
				}
			return include;
		}
		#endregion
		
		#region IncludeEnterprise method
		/// <summary>
		/// Проверка, содержит ли данное предприятие хотя бы одно отличное от нуля значение основного рабочего любого из подрядчиков в указанном периоде
		/// </summary>
		/// <param name="enterprise">индекс предприятия</param>
		/// <param name="periodbegin">начальный день месяца</param>
		/// <param name="periodend">конечный день месяца</param>
		private bool IncludeEnterprise(int enterprise, int periodbegin, int periodend) {
			bool include = false;
			for(int i = 0; i < frmMain.treeViewTree.Nodes[enterprise].Nodes.Count; i ++)
				if(IncludeDepartment(enterprise, i, periodbegin, periodend) == true) {
					include = true;
					break;
				}
			return include;
		}
		#endregion
		
		#region IncludeSomething method
		/// <summary>
		/// Проверка, содержит ли отчётная документация в указанном периоде хотя бы одно отличное от нуля значение основного рабочего хотя бы одного подрядчика
		/// </summary>
		/// <param name="periodbegin">начальный день месяца</param>
		/// <param name="periodend">конечный день месяца</param>
		private bool IncludeSomething(int periodbegin, int periodend) {
			// Top of the chain: true if any enterprise has a positive value in the period.
			// CreateWorksheet uses it to decide whether to write the body at all.
			bool include = false;
			for(int i = 0; i < frmMain.treeViewTree.Nodes.Count; i ++)
				if(IncludeEnterprise(i, periodbegin, periodend) == true) {
					include = true;
					break;
				}
			return include;
		}
		#endregion
		#endregion

		#region Methods/Events generated by Visual Studio
		/// <summary>
		/// Освобождение управляемых ресурсов, использованных в процессе работы приложения.
		/// </summary>
		/// <param name="disposing">Необходимость освобождения управляемых неуправляемых ресурсов</param>
		protected override void Dispose(bool disposing) {
			// The designer's component container is disposed only on an explicit dispose; the Form
			// base class then releases the rest.
			if(disposing)
				if(components != null)
					components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// Обязательный метод для поддержки конструктора — не изменяйте 
		/// содержимое данного метода при помощи редактора кода.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormReportSelector));
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.groupBoxTemplate = new System.Windows.Forms.GroupBox();
			this.checkedListBoxTemplates = new System.Windows.Forms.CheckedListBox();
			this.radioButtonSaved = new System.Windows.Forms.RadioButton();
			this.radioButtonCurrent = new System.Windows.Forms.RadioButton();
			this.groupBoxTemplate.SuspendLayout();
			this.SuspendLayout();
			// 
			// buttonOK
			// 
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.Location = new System.Drawing.Point(304, 251);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(75, 23);
			this.buttonOK.TabIndex = 1;
			this.buttonOK.Text = "&Применить";
			this.buttonOK.UseVisualStyleBackColor = true;
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(385, 251);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 2;
			this.buttonCancel.Text = "&Отмена";
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// groupBoxTemplate
			// 
			this.groupBoxTemplate.Controls.Add(this.checkedListBoxTemplates);
			this.groupBoxTemplate.Controls.Add(this.radioButtonSaved);
			this.groupBoxTemplate.Controls.Add(this.radioButtonCurrent);
			this.groupBoxTemplate.Location = new System.Drawing.Point(12, 12);
			this.groupBoxTemplate.Name = "groupBoxTemplate";
			this.groupBoxTemplate.Size = new System.Drawing.Size(448, 233);
			this.groupBoxTemplate.TabIndex = 0;
			this.groupBoxTemplate.TabStop = false;
			this.groupBoxTemplate.Text = "Использовать шаблон";
			// 
			// checkedListBoxTemplates
			// 
			this.checkedListBoxTemplates.Enabled = false;
			this.checkedListBoxTemplates.FormattingEnabled = true;
			this.checkedListBoxTemplates.Location = new System.Drawing.Point(121, 40);
			this.checkedListBoxTemplates.Name = "checkedListBoxTemplates";
			this.checkedListBoxTemplates.Size = new System.Drawing.Size(321, 184);
			this.checkedListBoxTemplates.TabIndex = 2;
			// 
			// radioButtonSaved
			// 
			this.radioButtonSaved.AutoSize = true;
			this.radioButtonSaved.Location = new System.Drawing.Point(20, 43);
			this.radioButtonSaved.Name = "radioButtonSaved";
			this.radioButtonSaved.Size = new System.Drawing.Size(95, 17);
			this.radioButtonSaved.TabIndex = 1;
			this.radioButtonSaved.Text = "сохраненный:";
			this.radioButtonSaved.UseVisualStyleBackColor = true;
			this.radioButtonSaved.CheckedChanged += new System.EventHandler(this.radioButtonSaved_CheckedChanged);
			// 
			// radioButtonCurrent
			// 
			this.radioButtonCurrent.AutoSize = true;
			this.radioButtonCurrent.Checked = true;
			this.radioButtonCurrent.Location = new System.Drawing.Point(20, 20);
			this.radioButtonCurrent.Name = "radioButtonCurrent";
			this.radioButtonCurrent.Size = new System.Drawing.Size(68, 17);
			this.radioButtonCurrent.TabIndex = 0;
			this.radioButtonCurrent.TabStop = true;
			this.radioButtonCurrent.Text = "текущий";
			this.radioButtonCurrent.UseVisualStyleBackColor = true;
			// 
			// FormReportSelector
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(472, 286);
			this.Controls.Add(this.groupBoxTemplate);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOK);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FormReportSelector";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Учёт подрядчиков: Выбор отчётной документации";
			this.Load += new System.EventHandler(this.FormReportSelector_Load);
			this.groupBoxTemplate.ResumeLayout(false);
			this.groupBoxTemplate.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
