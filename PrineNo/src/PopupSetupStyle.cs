using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraMap;

namespace PrineNo
{
    /// <summary>
    /// 레이어 스타일: colours a region layer either with one colour or with a colour ramp of colorramps.ini, one
    /// colour per distinct value of the chosen column. On OK the layer takes the new colorizer, which GetColorizer
    /// returns; GetSingleColor is the single colour (with a ramp, its first colour).
    /// </summary>
    public class PopupSetupStyle : XtraForm
    {
        private readonly VectorItemsLayer layer;
        private readonly LayerObject layerObject;
        private readonly Hashtable htColorramps;
        private readonly string column;
        private readonly RadioGroup rdoStyle = new RadioGroup { Dock = DockStyle.Top, Height = 30 };
        private readonly ColorEdit colorSingle = new ColorEdit { Width = 160 };
        private readonly ComboBoxEdit cboRamp = new ComboBoxEdit { DropDownStyle = ComboBoxStyle.DropDownList, Width = 200 };

        public PopupSetupStyle(VectorItemsLayer layer, LayerObject layerObject, LayerProperties props, Hashtable htColorramps, string column)
        {
            this.layer = layer;
            this.layerObject = layerObject;
            this.htColorramps = htColorramps;
            this.column = column;
            Text = "레이어 스타일 - " + props.LayerName;
            Size = new Size(380, 200);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;

            rdoStyle.Properties.Items.AddRange(new[] { new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "단일 색상"), new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "색상표 (" + column + ")") });
            rdoStyle.SelectedIndex = 0;
            colorSingle.Color = Color.SteelBlue;
            foreach (ColorRampObject ramp in htColorramps.Values.OfType<ColorRampObject>().OrderBy(r => r.ColorID))
                cboRamp.Items.Add(ramp.ColorID + " " + ramp.ColorName);
            cboRamp.SelectedIndex = cboRamp.Items.Count > 0 ? 0 : -1;

            FlowLayoutPanel choices = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, Padding = new Padding(6) };
            choices.Controls.AddRange(new Control[] { colorSingle, cboRamp });
            SimpleButton btnOk = new SimpleButton { Text = "적용", Dock = DockStyle.Bottom, Height = 32 };
            btnOk.Click += btnOk_Click;
            Controls.Add(choices);
            Controls.Add(rdoStyle);
            Controls.Add(btnOk);
        }

        public MapColorizer GetColorizer { get; private set; }

        public Color GetSingleColor { get; private set; }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (rdoStyle.SelectedIndex == 0)
            {
                GetSingleColor = colorSingle.Color;
                GetColorizer = layerObject.CreateCustomColorizer(new List<Color> { GetSingleColor });
            }
            else
            {
                if (cboRamp.SelectedIndex == -1)
                    return;
                List<Color> colors = Utilities.GetColorrampData(htColorramps, cboRamp.Text.Split(' ')[0]);
                HashSet<string> values = new HashSet<string>(layer.Data.Items.Select(item => Convert.ToString(item.Attributes[column]?.Value)));
                GetSingleColor = colors[0];
                GetColorizer = layerObject.CreateKeyColorColorizer(values, colors, column);
            }
            layer.Colorizer = GetColorizer;
            DialogResult = DialogResult.OK;
        }
    }
}
