/*
 * A radio-group editor control whose EditorTypeName and typed Properties link it to
 * RepositoryItemCustomEdit. This ties it to the DevExpress editor registration made for that item.
 */
using DevExpress.XtraEditors;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace PrineNo
{
    [ToolboxItem(true)]
    public class CustomEdit : DevExpress.XtraEditors.RadioGroup
    {
        /// <summary>
        /// Runs once, before the first instance is made, adding this editor's entry to the
        /// DevExpress default editor registry.
        /// </summary>
        static CustomEdit()
        {
            RepositoryItemCustomEdit.RegisterCustomEdit();
        }
        public CustomEdit() : base() { }
        public override string EditorTypeName
        {
            get { return "CustomEdit"; }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemCustomEdit Properties
        {
            get { return base.Properties as RepositoryItemCustomEdit; }
        }
    }
}
