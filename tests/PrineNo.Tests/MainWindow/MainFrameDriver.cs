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
        // Message boxes of the start, before the window shows (ja: the update check), are closed too.
        Timer startBoxes = new Timer { Interval = 500 };
        startBoxes.Tick += (sender, e) => CloseMessageBoxes();
        main.Shown += (sender, e) => startBoxes.Stop();
        startBoxes.Start();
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
            // smart survey (jd): the login dialog, its project list, the survey layers' items, the photo gallery and viewer
            case "login":
                // E-mail and password (parted by '|') typed in the open login dialog, then its 로그인 button.
                string[] account = argument.Split('|');
                Form login = OpenForm("SocialLogin");
                ((Control)Own(login, "txtEmail")).Text = account[0];
                ((Control)Own(login, "txtPassword")).Text = account[1];
                ((Button)Own(login, "btnLogin")).PerformClick();
                break;
            case "project":
                // A click on the row of the project of that id in the login dialog's list, which prints the survey kinds
                // offered, then its 레이어에 추가 button.
                ProjectControl projects = ((SocialLogin)OpenForm("SocialLogin")).projectControl;
                DevExpress.XtraGrid.Views.Grid.GridView list = (DevExpress.XtraGrid.Views.Grid.GridView)Own(projects, "gvProjectList");
                for (int wait = 0; wait < 100 && list.RowCount == 0; wait++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
                int projectRow = Enumerable.Range(0, list.RowCount).First(row => ((ProjectInfo)list.GetRow(row)).Id == argument);
                typeof(DataGridView).GetMethod("OnCellMouseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(list.GridControl,
                    new object[] { new DataGridViewCellMouseEventArgs(2, projectRow, 1, 1, new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0)) });
                Console.WriteLine("surveys|" + string.Join("|", projects.SurveyList.Items.Cast<DevExpress.XtraEditors.Controls.CheckedListBoxItem>().Select(item => item + ":" + item.CheckState)));
                main.BeginInvoke((Action)(() => ((Button)Own(projects, "btnGet")).PerformClick()));
                break;
            case "items":
                // The items of a layer: title and tooltip as their patterns resolve, then the attributes.
                foreach (DevExpress.XtraMap.MapItem item in ((DevExpress.XtraMap.VectorItemsLayer)((DevExpress.XtraMap.MapControl)Field("mapControl")).Layers[argument]).Data.Items)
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
                main.BeginInvoke((Action)(() => typeof(Control).GetMethod("OnMouseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(thumbnails,
                    new object[] { new MouseEventArgs(MouseButtons.Left, 1, bounds.X + 2, bounds.Y + 2, 0) })));
                break;
            case "viewer":
                Form viewer = OpenForm("ImageViewer");
                Console.WriteLine("viewer|" + viewer.Text + "|" + string.Join("|", viewer.Controls.Cast<Control>().Select(c => c is PictureBox ? ((PictureBox)c).Image.Width + "x" + ((PictureBox)c).Image.Height : c.Text)));
                break;
            case "close":
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(form => form.GetType().Name == argument).ToArray())
                    form.Close();
                break;
            // ---- start, layers, theming and settings (ja) ----
            case "cellclick":
                // A click on the attribute grid's first row in the column of that caption.
                DataGridView cells = (DataGridView)Field("gcDetails");
                DataGridViewColumn clicked = cells.Columns.Cast<DataGridViewColumn>().First(c => c.HeaderText == argument);
                cells.CurrentCell = cells.Rows[0].Cells[clicked.Index];
                typeof(DataGridView).GetMethod("OnCellMouseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(cells,
                    new object[] { new DataGridViewCellMouseEventArgs(clicked.Index, 0, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)) });
                break;
            case "legends":
                foreach (DevExpress.XtraMap.ColorListLegend legend in ((DevExpress.XtraMap.MapControl)Field("mapControl")).Legends.OfType<DevExpress.XtraMap.ColorListLegend>())
                    Console.WriteLine("legend|" + legend.Header + "|" + string.Join("|", legend.CustomItems.Select(item => ColorName(item.Color) + " " + item.Text)));
                break;
            case "colours":
                // Each item of a layer: code, shown or not, colour given by the layer's colorizer, own fill, a marker's size, title.
                DevExpress.XtraMap.VectorItemsLayer coloured = (DevExpress.XtraMap.VectorItemsLayer)((DevExpress.XtraMap.MapControl)Field("mapControl")).Layers[argument];
                foreach (DevExpress.XtraMap.MapItem item in coloured.Data.Items)
                    Console.WriteLine("colour|" + item.Attributes["CODE"]?.Value + "|" + item.Visible + "|" + ColorName(item.ColorizerColor) + "|" + ColorName(item.Fill) + "|" +
                        (item as DevExpress.XtraMap.MapBubble)?.Size + "|" + (item as DevExpress.XtraMap.MapPath)?.TitleOptions.Pattern);
                break;
            case "set":
                // A check box turned over, or a number or text typed into an editor (field and value parted by '|').
                string[] entry = argument.Split('|');
                Control editor = (Control)Field(entry[0]);
                if (editor is CheckBox) ((CheckBox)editor).Checked = !((CheckBox)editor).Checked;
                else if (editor is NumericUpDown) ((NumericUpDown)editor).Value = decimal.Parse(entry[1]);
                else if (editor is RadioGroup) ((RadioGroup)editor).SelectedIndex = int.Parse(entry[1]);
                else editor.Text = entry[1];
                break;
            case "formedit":
                // The last cell of the row named by its first cell, in a DataGridView of an open form (form, grid, row, value).
                string[] edit = argument.Split('|');
                Form editing = Application.OpenForms.Cast<Form>().First(form => form.GetType().Name == edit[0]);
                DataGridView sheet = (DataGridView)editing.GetType().GetField(edit[1], BindingFlags.Instance | BindingFlags.NonPublic).GetValue(editing);
                sheet.Rows.Cast<DataGridViewRow>().First(row => Convert.ToString(row.Cells[0].Value) == edit[2]).Cells[sheet.ColumnCount - 1].Value = edit[3];
                break;
            case "formbutton":
                // The button of that text on an open form (form and text parted by '|').
                string[] press = argument.Split('|');
                Form pressing = Application.OpenForms.Cast<Form>().First(form => form.GetType().Name == press[0]);
                Button button = pressing.Controls.Cast<Control>().OfType<Button>().First(b => b.Text == press[1]);
                main.BeginInvoke((Action)button.PerformClick);
                break;
            case "prop":
                // A value reached from a field of the main window by members and indexes, e.g. mapControl.Overlays[0].Visible.
                object value = main;
                foreach (string member in argument.Split('.'))
                {
                    string name = member.Split('[')[0];
                    MemberInfo found = value.GetType().GetMember(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).First();
                    value = found is FieldInfo ? ((FieldInfo)found).GetValue(value) : ((PropertyInfo)found).GetValue(value, null);
                    if (member.Contains("["))
                        value = value.GetType().GetProperty("Item", new[] { typeof(int) }).GetValue(value, new object[] { int.Parse(member.Split('[', ']')[1]) });
                }
                Console.WriteLine("prop|" + argument + "|" + value);
                break;
            case "closemain":
                // The user closes the main window; the run ends with it.
                main.Close();
                Console.WriteLine("done");
                break;
            // ---- region cuts, legends, styles, project files, site finder, user layers, ribbon forms (jc) ----
            case "mapselect":
                // Items of a layer picked on the map (a click, then ctrl-clicks; layer and codes parted by '|', codes by ',').
                DevExpress.XtraMap.MapControl selectMap = (DevExpress.XtraMap.MapControl)Field("mapControl");
                string[] pickedItems = argument.Split('|');
                DevExpress.XtraMap.VectorItemsLayer selectLayer = (DevExpress.XtraMap.VectorItemsLayer)selectMap.Layers[pickedItems[0]];
                List<object> selection = selectLayer.Data.Items.Where(item => pickedItems[1].Split(',').Contains(Convert.ToString(item.Attributes["CODE"]?.Value))).Cast<object>().ToList();
                selectLayer.SelectedItems.Clear();
                selectLayer.SelectedItems.AddRange(selection);
                // The map's SelectionChanged raised as the map raises it after a click.
                DevExpress.XtraMap.MapSelectionChangedEventArgs changed = new DevExpress.XtraMap.MapSelectionChangedEventArgs();
                changed.GetType().GetProperty("Selection").SetValue(changed, selection);
                ((Delegate)typeof(DevExpress.XtraMap.MapControl).GetField("SelectionChanged", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(selectMap))?.DynamicInvoke(selectMap, changed);
                break;
            case "filename":
                // The open file dialog answered with this path.
                Form fileDialog = Application.OpenForms.Cast<Form>().Last();
                Controls(fileDialog).OfType<ComboBox>().First(box => box.GetType() == typeof(ComboBox) && !box.Text.Contains("*")).Text = argument;
                Controls(fileDialog).OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save").PerformClick();
                break;
            case "edit":
                // An editor of the main window or of an open form set as a user does (form, field and value parted by '|';
                // the form is left out for the main window).
                string[] editParts = argument.Split('|');
                Form editForm = editParts.Length == 3 ? Application.OpenForms.Cast<Form>().First(form => form.GetType().Name == editParts[0]) : main;
                object editTarget = editForm.GetType().GetField(editParts[editParts.Length - 2], BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(editForm);
                string editValue = editParts[editParts.Length - 1];
                if (editTarget is CheckBox) ((CheckBox)editTarget).Checked = bool.Parse(editValue);
                else if (editTarget is NumericUpDown) ((NumericUpDown)editTarget).Value = decimal.Parse(editValue);
                else if (editTarget is RadioGroup) ((RadioGroup)editTarget).SelectedIndex = int.Parse(editValue);
                else if (editTarget is ColorEdit) ((ColorEdit)editTarget).Color = System.Drawing.ColorTranslator.FromHtml(editValue);
                else if (editTarget is ComboBox) ((ComboBox)editTarget).SelectedIndex = ((ComboBox)editTarget).Items.IndexOf(editValue);
                else if (editTarget is ListBox) ((ListBox)editTarget).SelectedIndex = int.Parse(editValue);
                else ((Control)editTarget).Text = editValue;
                break;
            case "dblclick":
                // A double click on a control of the main window.
                typeof(Control).GetMethod("OnMouseDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Field(argument),
                    new object[] { new MouseEventArgs(MouseButtons.Left, 2, 1, 1, 0) });
                break;
            case "formcell":
                // A cell of a table of an open form typed or chosen (form, table, row, column and value parted by '|').
                string[] cell = argument.Split('|');
                Form cellForm = Application.OpenForms.Cast<Form>().Last(form => form.GetType().Name == cell[0]);
                DataGridView table = (DataGridView)cellForm.GetType().GetField(cell[1], BindingFlags.Instance | BindingFlags.NonPublic).GetValue(cellForm);
                table.Rows[int.Parse(cell[2])].Cells[int.Parse(cell[3])].Value = cell[4];
                break;
            case "press":
                // A button of an open form clicked, named by its field or its text (form and button parted by '|'); also one
                // the window keeps hidden (the main window's project and user-layer buttons).
                string[] pressParts = argument.Split('|');
                Form pressForm = Application.OpenForms.Cast<Form>().Last(form => form.GetType().Name == pressParts[0]);
                Button pressed = Controls(pressForm).OfType<Button>().FirstOrDefault(b => b.Name == pressParts[1] || b.Text == pressParts[1]);
                main.BeginInvoke((Action)(() => typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(pressed, new object[] { EventArgs.Empty })));
                break;
            case "show":
                // A value of the main window, by a path of fields and properties (e.g. barAreaInfo.EditValue).
                object shown = main;
                foreach (string member in argument.Split('.'))
                {
                    Type type = shown.GetType();
                    FieldInfo field = null;
                    for (; field == null && type != null; type = type.BaseType)
                        field = type.GetField(member, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                    shown = field != null ? field.GetValue(shown) : shown.GetType().GetProperty(member).GetValue(shown);
                }
                Console.WriteLine("show|" + argument + "|" + (shown is System.Collections.IEnumerable && !(shown is string) ? string.Join(",", ((System.Collections.IEnumerable)shown).Cast<object>()) : Convert.ToString(shown)));
                break;
            case "shown":
                // A layer: shown or not, its tree node's check, the codes of its items that are shown, and its colorizer.
                DevExpress.XtraMap.VectorItemsLayer shownLayer = (DevExpress.XtraMap.VectorItemsLayer)((DevExpress.XtraMap.MapControl)Field("mapControl")).Layers[argument];
                Console.WriteLine("shown|" + argument + "|" + shownLayer.Visible + "|" + Node(argument).Checked + "|" + string.Join(",", shownLayer.Data.Items.Where(item => item.Visible).Select(item => Convert.ToString(item.Attributes["CODE"]?.Value))) +
                    "|" + shownLayer.Colorizer?.GetType().Name);
                break;
            case "gridclick":
                // Clicks (1 or 2) on the attribute grid's first row in the column of that caption (caption and clicks parted by '|').
                string[] gridClick = argument.Split('|');
                DataGridView attributes = (DataGridView)Field("gcDetails");
                int column = attributes.Columns.Cast<DataGridViewColumn>().First(c => c.HeaderText == gridClick[0]).Index;
                attributes.CurrentCell = attributes.Rows[0].Cells[column];
                main.BeginInvoke((Action)(() => typeof(DataGridView).GetMethod(gridClick[1] == "2" ? "OnCellMouseDoubleClick" : "OnCellMouseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(attributes,
                    new object[] { new DataGridViewCellMouseEventArgs(column, 0, 0, 0, new MouseEventArgs(MouseButtons.Left, int.Parse(gridClick[1]), 0, 0, 0)) })));
                break;
            case "legendlist":
                foreach (DevExpress.XtraMap.MapLegendBase legend in ((DevExpress.XtraMap.MapControl)Field("mapControl")).Legends)
                    Console.WriteLine("legend|" + legend.Header + "|" + legend.Alignment + "|" + legend.Visibility + "|" +
                        string.Join(",", (legend as DevExpress.XtraMap.ColorListLegend)?.CustomItems.Select(item => item.Text) ?? new string[0]));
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

    private static IEnumerable<Control> Controls(Control parent)
    {
        foreach (Control child in parent.Controls)
        {
            yield return child;
            foreach (Control inner in Controls(child))
                yield return inner;
        }
    }

    // smart survey (jd)
    private static Form OpenForm(string type)
    {
        return Application.OpenForms.Cast<Form>().First(form => form.GetType().Name == type);
    }

    private static object Own(object owner, string name)
    {
        return owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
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
