// Compiled by MainFrameRun at test time into MainFrameDriver.exe beside the program's files (MainFrame reads its ini
// files, shapefiles and project from the folder of the running executable, which under the test host is the host's).
// It starts MainFrame as Program.Main does and, once the window is shown, runs the steps given as arguments one by
// one, printing what they find; message boxes are closed and their texts printed. It exits after the last step.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using PrineNo;

[assembly: AssemblyVersion("1.0.0.0")]

public static class MainFrameDriver
{
    private static MainFrame main;
    private static DialogResult answer = DialogResult.None;

    [STAThread]
    public static void Main(string[] steps)
    {
        Application.ThreadException += (sender, e) => Console.WriteLine("error|" + e.Exception);
        main = new MainFrame();
        Queue<string> queue = new Queue<string>(steps);
        Timer timer = new Timer { Interval = 500 };
        timer.Tick += (sender, e) =>
        {
            CloseMessageBoxes();
            if (queue.Count == 0)
            {
                timer.Stop();
                Console.WriteLine("done");
                Application.Exit();
                return;
            }
            try
            {
                Run(queue.Dequeue());
            }
            catch (Exception ex)
            {
                Console.WriteLine("error|" + ex);
            }
        };
        main.Shown += (sender, e) => timer.Start();
        Timer watchdog = new Timer { Interval = 120000 };
        watchdog.Tick += (sender, e) => Environment.Exit(2);
        watchdog.Start();
        Application.Run(main);
    }

    private static object Field(string name)
    {
        return typeof(MainFrame).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(main);
    }

    private static TreeNode Node(string text)
    {
        return ((TreeView)Field("treeView")).FlattenTree().First(node => node.Text == text);
    }

    private static void Run(string step)
    {
        string command = step.Split(' ')[0], argument = step.Length > command.Length ? step.Substring(command.Length + 1) : "";
        switch (command)
        {
            case "toggle":
                // As a click on the box does: the node is selected, its check turned over, and AfterCheck comes by mouse.
                TreeView tree = (TreeView)Field("treeView");
                TreeNode node = Node(argument);
                tree.SelectedNode = node;
                node.Checked = !node.Checked;
                typeof(TreeView).GetMethod("OnAfterCheck", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tree, new object[] { new TreeViewEventArgs(node, TreeViewAction.ByMouse) });
                break;
            case "select":
                ((TreeView)Field("treeView")).SelectedNode = Node(argument);
                break;
            case "click":
                object control = Field(argument);
                // Mono keeps an exception of a BeginInvoke'd call for EndInvoke, so it is printed here.
                main.BeginInvoke((Action)(() =>
                {
                    try
                    {
                        if (control is BarItem) ((BarItem)control).PerformClick();
                        // A menu item of a context menu that is not open: its Click as if it were chosen.
                        else if (control is ToolStripItem) typeof(ToolStripItem).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
                        else ((Button)control).PerformClick();
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine("error|" + ex);
                    }
                }));
                break;
            case "clickmap":
                // A click on the map where the site of that code shows in the layer (layer and code parted by '|').
                DevExpress.XtraMap.MapControl map = (DevExpress.XtraMap.MapControl)Field("mapControl");
                string[] site = argument.Split('|');
                DevExpress.XtraMap.MapPointShape shape = ((DevExpress.XtraMap.VectorItemsLayer)map.Layers[site[0]]).Data.Items
                    .OfType<DevExpress.XtraMap.MapPointShape>().First(item => Convert.ToString(item.Attributes["CODE"]?.Value) == site[1]);
                DevExpress.XtraMap.MapPoint point = map.CoordPointToScreenPoint((DevExpress.XtraMap.GeoPoint)shape.Location);
                typeof(Control).GetMethod("OnMouseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(map,
                    new object[] { new MouseEventArgs(MouseButtons.Left, 1, (int)point.X, (int)point.Y, 0) });
                break;
            case "tab":
                string[] parts = argument.Split(' ');
                ((DevExpress.XtraTab.XtraTabControl)Field(parts[0])).SelectedTabPageIndex = int.Parse(parts[1]);
                break;
            case "layers":
                foreach (DevExpress.XtraMap.LayerBase layer in ((DevExpress.XtraMap.MapControl)Field("mapControl")).Layers)
                {
                    DevExpress.XtraMap.VectorItemsLayer vector = layer as DevExpress.XtraMap.VectorItemsLayer;
                    string codes = vector?.Data == null ? "" : string.Join(",", vector.Data.Items.Select(item => Convert.ToString(item.Attributes["CODE"]?.Value)));
                    Console.WriteLine("layer|" + layer.Name + "|" + layer.Visible + "|" + codes);
                }
                break;
            case "nodes":
                Console.WriteLine("nodes|" + string.Join("|", ((TreeView)Field("treeView")).Nodes.Cast<TreeNode>().Select(n => n.Text)));
                break;
            case "combo":
                ComboBoxEdit combo = (ComboBoxEdit)Field(argument);
                Console.WriteLine("combo|" + argument + "|" + string.Join("|", combo.Properties.Items.Cast<object>()));
                break;
            case "grid":
                DevExpress.XtraGrid.Views.Grid.GridView view = main.GetDGV;
                Console.WriteLine("grid|" + view.RowCount + "|" + string.Join("|", view.Columns.Select(c => c.Caption)));
                for (int row = 0; row < view.RowCount; row++)
                    Console.WriteLine("row|" + string.Join("|", view.Columns.Select(c => Convert.ToString(view.GetRowCellValue(row, c)))));
                break;
            case "text":
                Console.WriteLine("text|" + argument + "|" + ((Control)Field(argument)).Text);
                break;
            case "visible":
                Console.WriteLine("visible|" + argument + "|" + ((Control)Field(argument)).Visible);
                break;
            case "detail":
                // A control of the query control on the second tab.
                object query = Field("ucSearchDetail");
                Control detail = (Control)query.GetType().GetField(argument, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(query);
                Console.WriteLine("detail|" + argument + "|" + detail.Text);
                break;
            case "pick":
                // An item of a combo, as the user picks it (combo and item parted by '|').
                string[] pick = argument.Split('|');
                ComboBoxEdit picked = (ComboBoxEdit)Field(pick[0]);
                picked.SelectedIndex = picked.Properties.Items.IndexOf(pick[1]);
                break;
            case "formgrid":
                // The rows of a grid view of an open form (form type and field parted by '|').
                string[] target = argument.Split('|');
                Form open = Application.OpenForms.Cast<Form>().First(form => form.GetType().Name == target[0]);
                DevExpress.XtraGrid.Views.Grid.GridView grid = (DevExpress.XtraGrid.Views.Grid.GridView)open.GetType()
                    .GetField(target[1], BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(open);
                for (int row = 0; row < grid.RowCount; row++)
                    Console.WriteLine("formrow|" + string.Join("|", grid.Columns.Select(c => Convert.ToString(grid.GetRowCellValue(row, c)))));
                break;
            case "count":
                Console.WriteLine("count|" + argument + "|" + ((System.Collections.ICollection)Field(argument)).Count);
                break;
            case "forms":
                Console.WriteLine("forms|" + string.Join("|", Application.OpenForms.Cast<Form>().Select(form => form.GetType().Name)));
                break;
            case "close":
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(form => form.GetType().Name == argument).ToArray())
                    form.Close();
                break;
            // Searches, site popups and the contribution analysis (helper jb).
            case "check":
                // A check box turned over by the user.
                CheckEdit checkEdit = (CheckEdit)Field(argument);
                checkEdit.Checked = !checkEdit.Checked;
                break;
            case "radio":
                // An item of a radio group chosen (group and index parted by '|').
                string[] radio = argument.Split('|');
                ((RadioGroup)Field(radio[0])).SelectedIndex = int.Parse(radio[1]);
                break;
            case "formchart":
                // The series of a chart of an open form: legend text, shown or not, points (form and field parted by '|').
                string[] chartOf = argument.Split('|');
                Form chartForm = Application.OpenForms.Cast<Form>().First(form => form.GetType().Name == chartOf[0]);
                System.Windows.Forms.DataVisualization.Charting.Chart chart = (System.Windows.Forms.DataVisualization.Charting.Chart)chartForm.GetType()
                    .GetField(chartOf[1], BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(chartForm);
                Console.WriteLine("chart|" + chartOf[1] + "|" + chart.Visible + "|" + string.Join("|", chart.Series.Select(s => s.LegendText + ":" + s.Enabled + ":" + s.Points.Count)));
                break;
            case "formlist":
                // The items of a radio group or checked list of an open form, the chosen or checked ones marked '*'.
                string[] listOf = argument.Split('|');
                Form listForm = Application.OpenForms.Cast<Form>().First(form => form.GetType().Name == listOf[0]);
                object listControl = listForm.GetType().GetField(listOf[1], BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(listForm);
                RadioGroup radios = listControl as RadioGroup;
                CheckedListBoxControl checks = listControl as CheckedListBoxControl;
                Console.WriteLine("list|" + listOf[1] + "|" + string.Join("|", radios != null
                    ? radios.Properties.Items.Cast<DevExpress.XtraEditors.Controls.RadioGroupItem>().Select((item, i) => item.Value + ":" + item.Description + (i == radios.SelectedIndex ? "*" : ""))
                    : Enumerable.Range(0, checks.Items.Count).Select(i => checks.Items[i].Value + (checks.GetItemChecked(i) ? "*" : ""))));
                break;
            case "formradio":
                // An item of a radio group of an open form chosen (form, field and index parted by '|'); posted, as a click
                // is, since what it starts may show a message box.
                string[] formRadio = argument.Split('|');
                Form radioForm = Application.OpenForms.Cast<Form>().First(form => form.GetType().Name == formRadio[0]);
                RadioGroup formRadioGroup = (RadioGroup)radioForm.GetType().GetField(formRadio[1], BindingFlags.Instance | BindingFlags.NonPublic).GetValue(radioForm);
                main.BeginInvoke((Action)(() => formRadioGroup.SelectedIndex = int.Parse(formRadio[2])));
                break;
            case "detailgrid":
                // The rows of the query control's result grid.
                object queryData = Field("ucSearchDetail");
                DevExpress.XtraGrid.Views.Grid.GridView search = (DevExpress.XtraGrid.Views.Grid.GridView)queryData.GetType().GetField("GvSearch", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(queryData);
                for (int row = 0; row < search.RowCount; row++)
                    Console.WriteLine("detailrow|" + string.Join("|", search.Columns.Select(c => Convert.ToString(search.GetRowCellValue(row, c)))));
                break;
            case "caption":
                Console.WriteLine("caption|" + argument + "|" + ((BarItem)Field(argument)).Caption);
                break;
            case "columnclick":
                // A click on the first row's cell of that column of the attribute grid.
                DataGridView attributeCells = (DataGridView)Field("gcDetails");
                typeof(DataGridView).GetMethod("OnCellMouseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(attributeCells,
                    new object[] { new DataGridViewCellMouseEventArgs(int.Parse(argument), 0, 1, 1, new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0)) });
                break;
            case "answer":
                // The button the next message box is answered with (Yes, No, OK...).
                answer = (DialogResult)Enum.Parse(typeof(DialogResult), argument);
                break;
            case "pickshape":
                // A shape of that code added to its layer's selection, as a Ctrl+click on it does (layer and code parted by '|').
                string[] pickShape = argument.Split('|');
                DevExpress.XtraMap.VectorItemsLayer shapes = (DevExpress.XtraMap.VectorItemsLayer)((DevExpress.XtraMap.MapControl)Field("mapControl")).Layers[pickShape[0]];
                shapes.SelectedItems.Add(shapes.Data.Items.First(item => Convert.ToString(item.Attributes["CODE"].Value) == pickShape[1]));
                break;
            case "contri":
                // The contribution panel: shown or not, its list rows, and its four charts (titles, series: label=value points).
                PopupContribution contribution = main.popupContribution;
                Console.WriteLine("contri|" + ((Control)Field("panContri")).Visible);
                DataGridView contriList = (DataGridView)typeof(PopupContribution).GetField("dgList", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(contribution);
                foreach (DataGridViewRow contriRow in contriList.Rows)
                    Console.WriteLine("contrirow|" + string.Join("|", contriRow.Cells.Cast<DataGridViewCell>().Select(contriCell => Convert.ToString(contriCell.Value))));
                foreach (System.Windows.Forms.DataVisualization.Charting.Chart contriChart in new[] { contribution.GetWater, contribution.GetPoll, contribution.GetStandardPoint, contribution.GetPoint })
                    Console.WriteLine("contrichart|" + contriChart.Name + "|" + string.Join("|", contriChart.Titles.Select(t => t.Text)) + "|" +
                        string.Join("|", contriChart.Series.Select(s => string.Join(",", s.Points.Select(p => p.AxisLabel + "=" + string.Join("/", p.YValues))))));
                break;
            case "dblchart":
                // A double click in the middle of a chart of the contribution panel.
                Control contriChartControl = (Control)typeof(PopupContribution).GetField(argument, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(main.popupContribution);
                typeof(Control).GetMethod("OnMouseDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(contriChartControl,
                    new object[] { new MouseEventArgs(MouseButtons.Left, 2, contriChartControl.Width / 2, contriChartControl.Height / 2, 0) });
                break;
            case "formhp":
                // The charts of the statistics popup: per chart its series, shown or not, and points (or boxes of a box plot).
                Form statistics = Application.OpenForms.Cast<Form>().First(form => form.GetType().Name == "PopupDetailsNew");
                object hp = statistics.GetType().GetField("hpChartControl", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(statistics);
                foreach (DevExpress.XtraCharts.ChartControl one in (DevExpress.XtraCharts.ChartControl[])hp.GetType().GetField("hpChart").GetValue(hp))
                    Console.WriteLine("hp|" + string.Join("|", one.Series.Select(s => s.Name + ":" + s.Visible + ":" + (s.DataSource is System.Collections.IList ? ((System.Collections.IList)s.DataSource).Count : s.Points.Count))));
                break;
        }
    }

    private static void CloseMessageBoxes()
    {
        foreach (Form form in Application.OpenForms.Cast<Form>().Where(form => form.GetType().Name == "MessageBoxForm").ToArray())
        {
            Console.WriteLine("message|" + form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(form));
            // The answer of an "answer" step goes to the next message box; the others are closed (a question so answers No).
            if (answer != DialogResult.None)
                form.DialogResult = answer;
            else
                form.Close();
            answer = DialogResult.None;
        }
    }
}
