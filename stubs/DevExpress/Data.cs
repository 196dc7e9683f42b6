// Stand-in for DevExpress (the toolkit can't be had here): the designer-only data sources of DevExpress.DataAccess.Excel
// and DevExpress.Xpo that MainFrame's designer creates and nothing reads; their settings are held as given.
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace DevExpress.DataAccess.Excel
{
    public class FieldInfo
    {
        public string Name { get; set; } = "";
        public Type Type { get; set; }
    }

    public class ExcelWorksheetSettings
    {
        public string WorksheetName { get; set; }
        public string CellRange { get; set; }
    }

    public class ExcelSourceOptions
    {
        public ExcelSourceOptions(ExcelWorksheetSettings importSettings)
        {
            ImportSettings = importSettings;
        }

        public ExcelWorksheetSettings ImportSettings { get; set; }
    }

    public class ExcelDataSource : Component
    {
        public string FileName { get; set; } = "";
        public string Name { get; set; } = "";
        public string ResultSchemaSerializable { get; set; } = "";
        public List<FieldInfo> Schema { get; } = new List<FieldInfo>();
        public ExcelSourceOptions SourceOptions { get; set; }
    }
}

namespace DevExpress.Xpo
{
    public class XPInstantFeedbackSource : Component
    {
        public XPInstantFeedbackSource(IContainer container)
        {
            container.Add(this);
        }
    }
}
