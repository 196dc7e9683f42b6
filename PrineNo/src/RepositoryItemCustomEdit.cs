/*
 * Defines the repository item behind CustomEdit and registers the pair in the DevExpress default
 * editor registry. The registration names MyRadioGroupViewInfo for layout and the stock
 * radio-group painter for drawing. MyRadioGroupViewInfo only overrides MinItemHeight, returning
 * 20.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Drawing;


namespace PrineNo
{
    [UserRepositoryItem("RegisterCustomEdit")]
    public class RepositoryItemCustomEdit : RepositoryItemRadioGroup
    {
        public const string CustomEditName = "CustomEdit";

        static RepositoryItemCustomEdit()
        {
            RegisterCustomEdit();
        }
        public RepositoryItemCustomEdit() : base()
        {
        }
        public override string EditorTypeName
        {
            get { return CustomEditName; }
        }
        /// <summary>
        /// Both this class's static constructor and CustomEdit's call this method. Whichever type
        /// is touched first registers the editor under CustomEditName, the same name both
        /// EditorTypeName getters return.
        /// </summary>
        public static void RegisterCustomEdit()
        {
            EditorRegistrationInfo.Default.Editors.Add(
                new EditorClassInfo(CustomEditName,
                typeof(CustomEdit),
                typeof(RepositoryItemCustomEdit),
                typeof(MyRadioGroupViewInfo),
                new RadioGroupPainter(),
                true, null));
        }

        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }

    public class MyRadioGroupViewInfo : DevExpress.XtraEditors.ViewInfo.RadioGroupViewInfo
    {
        public MyRadioGroupViewInfo(RepositoryItem item) : base(item) { }
        protected override int MinItemHeight
        {
            get
            {
                return 20;
            }
        }
    }
}
