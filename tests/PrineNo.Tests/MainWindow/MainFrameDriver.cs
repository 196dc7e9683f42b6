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
        main.Shown += (sender, e) =>
        {
            System.Threading.SynchronizationContext.SetSynchronizationContext(new ReportingContext());
            timer.Start();
        };
        Timer watchdog = new Timer { Interval = 120000 };
        watchdog.Tick += (sender, e) => Environment.Exit(2);
        watchdog.Start();
        // Message boxes of the start, before the window shows (the update check), are closed too.
        Timer startBoxes = new Timer { Interval = 500 };
        startBoxes.Tick += (sender, e) => CloseMessageBoxes();
        main.Shown += (sender, e) => startBoxes.Stop();
        startBoxes.Start();
        Application.Run(main);
    }

    private static object Field(string name)
    {
        return Field(main, name);
    }

    // A field or property of the owner or of a class it derives from.
    private static object Field(object owner, string name)
    {
        BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly;
        for (Type type = owner.GetType(); type != null; type = type.BaseType)
        {
            FieldInfo field = type.GetField(name, flags);
            if (field != null) return field.GetValue(owner);
            PropertyInfo property = type.GetProperty(name, flags);
            if (property != null) return property.GetValue(owner, null);
        }
        throw new MissingMemberException(owner.GetType().Name, name);
    }

    // A value reached from the main window by members and indexes or names, e.g. mapControl.Overlays[0].Visible.
    private static object Value(string path)
    {
        object value = main;
        foreach (string member in path.Split('.'))
        {
            value = Field(value, member.Split('[')[0]);
            if (member.Contains("["))
            {
                string index = member.Split('[', ']')[1];
                int number;
                object key = int.TryParse(index, out number) ? (object)number : index;
                value = value.GetType().GetProperty("Item", new[] { key.GetType() }).GetValue(value, new[] { key });
            }
        }
        return value;
    }

    private static Form OpenForm(string type)
    {
        return Application.OpenForms.Cast<Form>().Last(form => form.GetType().Name == type);
    }

    private static DevExpress.XtraMap.VectorItemsLayer Layer(string name)
    {
        return (DevExpress.XtraMap.VectorItemsLayer)((DevExpress.XtraMap.MapControl)Field("mapControl")).Layers[name];
    }

    private static TreeNode Node(string text)
    {
        return ((TreeView)Field("treeView")).FlattenTree().First(node => node.Text == text);
    }

    // A user's action posted to the window, as what it starts may show a modal form or message box; Mono keeps an
    // exception of a BeginInvoke'd call for EndInvoke, so it is printed here.
    private static void Post(Action action)
    {
        main.BeginInvoke((Action)(() =>
        {
            try
            {
                action();
            }
            catch (Exception ex)
            {
                Console.WriteLine("error|" + ex);
            }
        }));
    }

    private static void Run(string step)
    {
        string command = step.Split(' ')[0], argument = step.Length > command.Length ? step.Substring(command.Length + 1) : "";
        string[] parts = argument.Split('|');
        switch (command)
        {
            case "wait":
                // A tick for what the last step posted or started.
                break;
            // ---- the layer tree and the map ----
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
            case "nodes":
                Console.WriteLine("nodes|" + string.Join("|", ((TreeView)Field("treeView")).Nodes.Cast<TreeNode>().Select(n => n.Text)));
                break;
            case "clickmap":
                // A click on the map where the site of that code shows in the layer (layer and code parted by '|').
                DevExpress.XtraMap.MapControl map = (DevExpress.XtraMap.MapControl)Field("mapControl");
                DevExpress.XtraMap.MapPointShape shape = Layer(parts[0]).Data.Items
                    .OfType<DevExpress.XtraMap.MapPointShape>().First(item => Convert.ToString(item.Attributes["CODE"]?.Value) == parts[1]);
                DevExpress.XtraMap.MapPoint point = map.CoordPointToScreenPoint((DevExpress.XtraMap.GeoPoint)shape.Location);
                typeof(Control).GetMethod("OnMouseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(map,
                    new object[] { new MouseEventArgs(MouseButtons.Left, 1, (int)point.X, (int)point.Y, 0) });
                break;
            case "mapselect":
                // Items of a layer picked on the map (a click, then ctrl-clicks; layer and codes parted by '|', codes by ',').
                object selectMap = Field("mapControl");
                DevExpress.XtraMap.VectorItemsLayer selectLayer = Layer(parts[0]);
                List<object> selection = selectLayer.Data.Items.Where(item => parts[1].Split(',').Contains(Convert.ToString(item.Attributes["CODE"]?.Value))).Cast<object>().ToList();
                selectLayer.SelectedItems.Clear();
                selectLayer.SelectedItems.AddRange(selection);
                // The map's SelectionChanged raised as the map raises it after a click.
                DevExpress.XtraMap.MapSelectionChangedEventArgs changed = new DevExpress.XtraMap.MapSelectionChangedEventArgs();
                changed.GetType().GetProperty("Selection").SetValue(changed, selection);
                ((Delegate)Field(selectMap, "SelectionChanged"))?.DynamicInvoke(selectMap, changed);
                break;
            case "layers":
                foreach (DevExpress.XtraMap.LayerBase layer in ((DevExpress.XtraMap.MapControl)Field("mapControl")).Layers)
                {
                    DevExpress.XtraMap.VectorItemsLayer vector = layer as DevExpress.XtraMap.VectorItemsLayer;
                    string codes = vector?.Data == null ? "" : string.Join(",", vector.Data.Items.Select(item => Convert.ToString(item.Attributes["CODE"]?.Value)));
                    Console.WriteLine("layer|" + layer.Name + "|" + layer.Visible + "|" + codes);
                }
                break;
            case "shown":
                // A layer: shown or not, its tree node's check, the codes of its items that are shown, and its colorizer.
                DevExpress.XtraMap.VectorItemsLayer shownLayer = Layer(argument);
                Console.WriteLine("shown|" + argument + "|" + shownLayer.Visible + "|" + Node(argument).Checked + "|" + string.Join(",", shownLayer.Data.Items.Where(item => item.Visible).Select(item => Convert.ToString(item.Attributes["CODE"]?.Value))) +
                    "|" + shownLayer.Colorizer?.GetType().Name);
                break;
            case "colours":
                // Each item of a layer: code, shown or not, colour given by the layer's colorizer, own fill, a marker's size, title.
                foreach (DevExpress.XtraMap.MapItem item in Layer(argument).Data.Items)
                    Console.WriteLine("colour|" + item.Attributes["CODE"]?.Value + "|" + item.Visible + "|" + ColorName(item.ColorizerColor) + "|" + ColorName(item.Fill) + "|" +
                        (item as DevExpress.XtraMap.MapBubble)?.Size + "|" + (item as DevExpress.XtraMap.MapPath)?.TitleOptions.Pattern);
                break;
            case "legends":
                // Each legend of the map: header, placement, visibility, then its items (colour and text).
                foreach (DevExpress.XtraMap.MapLegendBase legend in ((DevExpress.XtraMap.MapControl)Field("mapControl")).Legends)
                    Console.WriteLine(string.Join("|", new[] { "legend", legend.Header, legend.Alignment.ToString(), legend.Visibility.ToString() }.Concat(
                        (legend as DevExpress.XtraMap.ColorListLegend)?.CustomItems.Select(item => ColorName(item.Color) + " " + item.Text) ?? new string[0])));
                break;
            // ---- the main window's controls ----
            case "click":
                object control = Field(argument);
                Post(() =>
                {
                    if (control is BarItem) ((BarItem)control).PerformClick();
                    // A menu item of a context menu that is not open: its Click as if it were chosen.
                    else if (control is ToolStripItem) typeof(ToolStripItem).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
                    else ((Button)control).PerformClick();
                });
                break;
            case "dblclick":
                // A double click in the middle of a control reached from the main window (e.g. popupContribution.chartWater).
                Control clicked = (Control)Value(argument);
                typeof(Control).GetMethod("OnMouseDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(clicked,
                    new object[] { new MouseEventArgs(MouseButtons.Left, 2, clicked.Width / 2, clicked.Height / 2, 0) });
                break;
            case "edit":
                // An editor of the main window or of an open form set as a user does (form, field and value parted by '|';
                // the form is left out for the main window): a check box to true or false, a number, a radio group's or
                // list's index, a colour, a combo's item, a text.
                object editTarget = Field(parts.Length == 3 ? OpenForm(parts[0]) : main, parts[parts.Length - 2]);
                string editValue = parts[parts.Length - 1];
                if (editTarget is CheckBox) ((CheckBox)editTarget).Checked = bool.Parse(editValue);
                else if (editTarget is NumericUpDown) ((NumericUpDown)editTarget).Value = decimal.Parse(editValue);
                else if (editTarget is RadioGroup) ((RadioGroup)editTarget).SelectedIndex = int.Parse(editValue);
                else if (editTarget is ColorEdit) ((ColorEdit)editTarget).Color = System.Drawing.ColorTranslator.FromHtml(editValue);
                else if (editTarget is ComboBox) ((ComboBox)editTarget).SelectedIndex = ((ComboBox)editTarget).Items.IndexOf(editValue);
                else if (editTarget is ListBox) ((ListBox)editTarget).SelectedIndex = int.Parse(editValue);
                else ((Control)editTarget).Text = editValue;
                break;
            case "tab":
                string[] page = argument.Split(' ');
                ((DevExpress.XtraTab.XtraTabControl)Field(page[0])).SelectedTabPageIndex = int.Parse(page[1]);
                break;
            case "combo":
                ComboBoxEdit combo = (ComboBoxEdit)Field(argument);
                Console.WriteLine("combo|" + argument + "|" + string.Join("|", combo.Properties.Items.Cast<object>()));
                break;
            case "show":
                // A value reached from the main window (see Value); a list shows its items parted by ','.
                object shown = Value(argument);
                Console.WriteLine("show|" + argument + "|" + (shown is System.Collections.IEnumerable && !(shown is string) ? string.Join(",", ((System.Collections.IEnumerable)shown).Cast<object>()) : Convert.ToString(shown)));
                break;
            case "grid":
                DevExpress.XtraGrid.Views.Grid.GridView view = main.GetDGV;
                Console.WriteLine("grid|" + view.RowCount + "|" + string.Join("|", view.Columns.Select(c => c.Caption)));
                for (int row = 0; row < view.RowCount; row++)
                    Console.WriteLine("row|" + string.Join("|", view.Columns.Select(c => Convert.ToString(view.GetRowCellValue(row, c)))));
                break;
            case "gridclick":
                // Clicks (1 or 2) on the attribute grid's first row in the column of that caption (caption and clicks parted by '|').
                DataGridView attributes = (DataGridView)Field("gcDetails");
                int column = attributes.Columns.Cast<DataGridViewColumn>().First(c => c.HeaderText == parts[0]).Index;
                attributes.CurrentCell = attributes.Rows[0].Cells[column];
                Post(() => typeof(DataGridView).GetMethod(parts[1] == "2" ? "OnCellMouseDoubleClick" : "OnCellMouseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(attributes,
                    new object[] { new DataGridViewCellMouseEventArgs(column, 0, 0, 0, new MouseEventArgs(MouseButtons.Left, int.Parse(parts[1]), 0, 0, 0)) }));
                break;
            case "detailgrid":
                // The rows of the query control's result grid.
                DevExpress.XtraGrid.Views.Grid.GridView search = (DevExpress.XtraGrid.Views.Grid.GridView)Field(Field("ucSearchDetail"), "GvSearch");
                for (int row = 0; row < search.RowCount; row++)
                    Console.WriteLine("detailrow|" + string.Join("|", search.Columns.Select(c => Convert.ToString(search.GetRowCellValue(row, c)))));
                break;
            case "contri":
                // The contribution panel: shown or not, its list rows, and its four charts (titles, series: label=value points).
                PopupContribution contribution = main.popupContribution;
                Console.WriteLine("contri|" + ((Control)Field("panContri")).Visible);
                foreach (DataGridViewRow contriRow in ((DataGridView)Field(contribution, "dgList")).Rows)
                    Console.WriteLine("contrirow|" + string.Join("|", contriRow.Cells.Cast<DataGridViewCell>().Select(contriCell => Convert.ToString(contriCell.Value))));
                foreach (System.Windows.Forms.DataVisualization.Charting.Chart contriChart in new[] { contribution.GetWater, contribution.GetPoll, contribution.GetStandardPoint, contribution.GetPoint })
                    Console.WriteLine("contrichart|" + contriChart.Name + "|" + string.Join("|", contriChart.Titles.Select(t => t.Text)) + "|" +
                        string.Join("|", contriChart.Series.Select(s => string.Join(",", s.Points.Select(p => p.AxisLabel + "=" + string.Join("/", p.YValues))))));
                break;
            // ---- open forms and message boxes ----
            case "forms":
                Console.WriteLine("forms|" + string.Join("|", Application.OpenForms.Cast<Form>().Select(form => form.GetType().Name)));
                break;
            case "close":
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(form => form.GetType().Name == argument).ToArray())
                    form.Close();
                break;
            case "closemain":
                // The user closes the main window; the run ends with it.
                main.Close();
                Console.WriteLine("done");
                break;
            case "answer":
                // The button the next message box is answered with (Yes, No, OK...).
                answer = (DialogResult)Enum.Parse(typeof(DialogResult), argument);
                break;
            case "press":
                // A button of an open form clicked, named by its field or its text (form and button parted by '|'); also one
                // the window keeps hidden (the main window's project and user-layer buttons).
                Button pressed = Controls(OpenForm(parts[0])).OfType<Button>().FirstOrDefault(b => b.Name == parts[1] || b.Text == parts[1]);
                Post(() => typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(pressed, new object[] { EventArgs.Empty }));
                break;
            case "filename":
                // The open file dialog answered with this path.
                Form fileDialog = Application.OpenForms.Cast<Form>().Last();
                Controls(fileDialog).OfType<ComboBox>().First(box => box.GetType() == typeof(ComboBox) && !box.Text.Contains("*")).Text = argument;
                Controls(fileDialog).OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save").PerformClick();
                break;
            case "formcell":
                // A cell of a table of an open form typed or chosen: form, table, the row by its first cell, the column by its
                // header, and the value, parted by '|'; then the cell is left, as after typing.
                DataGridView table = (DataGridView)Field(OpenForm(parts[0]), parts[1]);
                int cellColumn = table.Columns.Cast<DataGridViewColumn>().First(c => c.HeaderText == parts[3]).Index;
                DataGridViewCell typed = table.Rows.Cast<DataGridViewRow>().First(row => Convert.ToString(row.Cells[0].Value) == parts[2]).Cells[cellColumn];
                typed.Value = parts[4];
                Post(() => typeof(DataGridView).GetMethod("OnCellEndEdit", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(table,
                    new object[] { new DataGridViewCellEventArgs(cellColumn, typed.RowIndex) }));
                break;
            case "formradio":
                // An item of a radio group or combo of an open form chosen (form, field and index parted by '|'); posted, as a
                // click is, since what it starts may show a message box.
                object formChoice = Field(OpenForm(parts[0]), parts[1]);
                Post(() => formChoice.GetType().GetProperty("SelectedIndex").SetValue(formChoice, int.Parse(parts[2])));
                break;
            case "formgrid":
                // The rows of a grid view of an open form (form type and field parted by '|').
                DevExpress.XtraGrid.Views.Grid.GridView grid = (DevExpress.XtraGrid.Views.Grid.GridView)Field(OpenForm(parts[0]), parts[1]);
                for (int row = 0; row < grid.RowCount; row++)
                    Console.WriteLine("formrow|" + string.Join("|", grid.Columns.Select(c => Convert.ToString(grid.GetRowCellValue(row, c)))));
                break;
            case "formchart":
                // The series of a chart of an open form: legend text, shown or not, points (form and field parted by '|').
                System.Windows.Forms.DataVisualization.Charting.Chart chart = (System.Windows.Forms.DataVisualization.Charting.Chart)Field(OpenForm(parts[0]), parts[1]);
                Console.WriteLine("chart|" + parts[1] + "|" + chart.Visible + "|" + string.Join("|", chart.Series.Select(s => s.LegendText + ":" + s.Enabled + ":" + s.Points.Count)));
                break;
            case "formlist":
                // The items of a radio group or checked list of an open form, the chosen or checked ones marked '*'.
                object listControl = Field(OpenForm(parts[0]), parts[1]);
                RadioGroup radios = listControl as RadioGroup;
                CheckedListBoxControl checks = listControl as CheckedListBoxControl;
                Console.WriteLine("list|" + parts[1] + "|" + string.Join("|", radios != null
                    ? radios.Properties.Items.Cast<DevExpress.XtraEditors.Controls.RadioGroupItem>().Select((item, i) => item.Value + ":" + item.Description + (i == radios.SelectedIndex ? "*" : ""))
                    : Enumerable.Range(0, checks.Items.Count).Select(i => checks.Items[i].Value + (checks.GetItemChecked(i) ? "*" : ""))));
                break;
            case "formhp":
                // The charts of the statistics popup: per chart its series, shown or not, and points (or boxes of a box plot).
                object hp = Field(OpenForm("PopupDetailsNew"), "hpChartControl");
                foreach (DevExpress.XtraCharts.ChartControl one in (DevExpress.XtraCharts.ChartControl[])Field(hp, "hpChart"))
                    Console.WriteLine("hp|" + string.Join("|", one.Series.Select(s => s.Name + ":" + s.Visible + ":" + (s.DataSource is System.Collections.IList ? ((System.Collections.IList)s.DataSource).Count : s.Points.Count))));
                break;
            // ---- smart survey: the login dialog, its project list, the survey layers' items, the photo gallery and viewer ----
            case "login":
                // E-mail and password (parted by '|') typed in the open login dialog, then its 로그인 button.
                Form login = OpenForm("SocialLogin");
                ((Control)Field(login, "txtEmail")).Text = parts[0];
                ((Control)Field(login, "txtPassword")).Text = parts[1];
                ((Button)Field(login, "btnLogin")).PerformClick();
                break;
            case "project":
                // A click on the row of the project of that id in the login dialog's list, posted as a project without
                // kinds shows a message box; then the survey kinds offered are printed.
                ProjectControl projects = ((SocialLogin)OpenForm("SocialLogin")).projectControl;
                DevExpress.XtraGrid.Views.Grid.GridView list = (DevExpress.XtraGrid.Views.Grid.GridView)Field(projects, "gvProjectList");
                for (int wait = 0; wait < 100 && list.RowCount == 0; wait++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
                int projectRow = Enumerable.Range(0, list.RowCount).First(row => ((ProjectInfo)list.GetRow(row)).Id == argument);
                Post(() =>
                {
                    typeof(DataGridView).GetMethod("OnCellMouseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(list.GridControl,
                        new object[] { new DataGridViewCellMouseEventArgs(2, projectRow, 1, 1, new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0)) });
                    Console.WriteLine("surveys|" + string.Join("|", projects.SurveyList.Items.Cast<DevExpress.XtraEditors.Controls.CheckedListBoxItem>().Select(item => item + ":" + item.CheckState)));
                });
                break;
            case "untick":
                // The box of that survey kind in the login dialog's list unticked.
                CheckedListBoxControl kinds = ((SocialLogin)OpenForm("SocialLogin")).projectControl.SurveyList;
                kinds.SetItemChecked(kinds.Items.Cast<object>().Select(Convert.ToString).ToList().IndexOf(argument), false);
                break;
            case "items":
                // The items of a layer: title and tooltip as their patterns resolve, then the attributes.
                foreach (DevExpress.XtraMap.MapItem item in Layer(argument).Data.Items)
                {
                    DevExpress.XtraMap.MapBubble bubble = (DevExpress.XtraMap.MapBubble)item;
                    Func<string, string> resolve = pattern => System.Text.RegularExpressions.Regex.Replace(pattern, "{(.*?)}", m => Convert.ToString(item.Attributes[m.Groups[1].Value]?.Value));
                    Console.WriteLine("item|" + resolve(bubble.TitleOptions.Pattern).Trim() + "|" + resolve(bubble.ToolTipPattern) + "|" +
                        string.Join("|", item.Attributes.Select(a => a.Name + "=" + a.Value)));
                }
                Console.WriteLine("under|" + string.Join("|", Node("스마트조사").Nodes.Cast<TreeNode>().Select(n => n.Text)));
                break;
            case "gallery":
                foreach (DevExpress.XtraBars.Ribbon.GalleryItemGroup group in ((DevExpress.XtraBars.Ribbon.GalleryControl)Field("galleryCtlPhoto")).Gallery.Groups)
                    foreach (DevExpress.XtraBars.Ribbon.GalleryItem photo in group.Items)
                        Console.WriteLine("photo|" + photo.Hint + "|" + (photo.Image == null ? "" : photo.Image.Width + "x" + photo.Image.Height));
                break;
            case "open":
                // A click on the gallery's item of that position.
                ListView thumbnails = ((Control)Field("galleryCtlPhoto")).Controls.OfType<ListView>().Single();
                System.Drawing.Rectangle bounds = thumbnails.Items[int.Parse(argument)].Bounds;
                Post(() => typeof(Control).GetMethod("OnMouseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(thumbnails,
                    new object[] { new MouseEventArgs(MouseButtons.Left, 1, bounds.X + 2, bounds.Y + 2, 0) }));
                break;
            case "viewer":
                Form viewer = OpenForm("ImageViewer");
                Console.WriteLine("viewer|" + viewer.Text + "|" + string.Join("|", viewer.Controls.Cast<Control>().Select(c => c is PictureBox ? ((PictureBox)c).Image.Width + "x" + ((PictureBox)c).Image.Height : c.Text)));
                break;
            default:
                throw new ArgumentException("no such step: " + step);
        }
    }

    private static IEnumerable<Control> Controls(Control parent)
    {
        foreach (Control child in parent.Controls)
        {
            yield return child;
            foreach (Control inner in Controls(child))
                yield return inner;
        }
    }

    private static string ColorName(System.Drawing.Color color)
    {
        return color.IsEmpty ? "" : "#" + color.ToArgb().ToString("X8");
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

/// <summary>
/// The window's synchronization context, printing what a posted call throws (the end of an async handler that
/// failed) as an error: Mono's message loop drops it, where .NET's raises it as a thread exception.
/// </summary>
public class ReportingContext : System.Threading.SynchronizationContext
{
    private readonly System.Threading.SynchronizationContext window = new WindowsFormsSynchronizationContext();

    public override void Post(System.Threading.SendOrPostCallback callback, object state)
    {
        window.Post(posted =>
        {
            try
            {
                callback(posted);
            }
            catch (Exception e)
            {
                Console.WriteLine("error|" + e);
            }
        }, state);
    }

    public override void Send(System.Threading.SendOrPostCallback callback, object state)
    {
        window.Send(callback, state);
    }

    public override System.Threading.SynchronizationContext CreateCopy()
    {
        return this;
    }
}
