// Stands in for the shared DevExpress pieces: appearance, look-and-feel, tooltips, data helpers and namespaces imported but not used.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { Default, True, False }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum GroupElementLocation { Default, BeforeText, AfterText }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
    }

    // One class for every Appearance* object: stored settings only.
    public class AppearanceObject
    {
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color BorderColor { get; set; }
        public Color ForeColor { get; set; }
        public Font Font { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
        // Grid and card views reach their parts through the same class.
        AppearanceObject part(ref AppearanceObject f) { return f ?? (f = new AppearanceObject()); }
        AppearanceObject row, evenRow, footerPanel, groupFooter, headerPanel, card, cardCaption, fieldCaption, fieldValue;
        public AppearanceObject Row { get { return part(ref row); } }
        public AppearanceObject EvenRow { get { return part(ref evenRow); } }
        public AppearanceObject FooterPanel { get { return part(ref footerPanel); } }
        public AppearanceObject GroupFooter { get { return part(ref groupFooter); } }
        public AppearanceObject HeaderPanel { get { return part(ref headerPanel); } }
        public AppearanceObject Card { get { return part(ref card); } }
        public AppearanceObject CardCaption { get { return part(ref cardCaption); } }
        public AppearanceObject FieldCaption { get { return part(ref fieldCaption); } }
        public AppearanceObject FieldValue { get { return part(ref fieldValue); } }
    }

    public class BaseToolTipItem
    {
        public string Text { get; set; }
        public int LeftIndent { get; set; }
    }
    public class ToolTipItem : BaseToolTipItem { }
    public class ToolTipTitleItem : BaseToolTipItem { }
    public class SuperToolTip
    {
        public List<BaseToolTipItem> Items { get; } = new List<BaseToolTipItem>();
    }
}

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }

    public class UserLookAndFeel
    {
        public string SkinName { get; set; }
        public Color SkinMaskColor { get; set; }
        public Color SkinMaskColor2 { get; set; }
        public LookAndFeelStyle Style { get; set; }
        public bool UseDefaultLookAndFeel { get; set; } = true;
    }
}

namespace DevExpress.Data
{
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }

    // Reads and writes the rows of any data source the controls take.
    internal static class DataHelper
    {
        // A DataTable or DataView becomes a DataView, a list stays itself, any other sequence
        // (EF queries, anonymous types) is copied into a List<T> of its element type.
        public static IList ToList(object source)
        {
            if (source == null) return new object[0];
            if (source is DataSet) source = ((DataSet)source).Tables[0];
            if (source is DataTable) return ((DataTable)source).DefaultView;
            if (source is IList) return (IList)source;
            var en = source as IEnumerable;
            if (en == null) return source is IListSource ? ((IListSource)source).GetList() : new[] { source };
            Type t = ElementType(source.GetType()) ?? typeof(object);
            var list = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(t));
            foreach (object o in en) list.Add(o);
            return list;
        }

        static Type ElementType(Type t)
        {
            if (t.IsArray) return t.GetElementType();
            var i = new[] { t }.Concat(t.GetInterfaces()).FirstOrDefault(x => x.IsGenericType && x.GetGenericTypeDefinition() == typeof(IEnumerable<>));
            return i == null ? null : i.GetGenericArguments()[0];
        }

        // Field names and types of the rows, in declaration order; hidden ([Browsable(false)]) ones left out.
        public static List<KeyValuePair<string, Type>> Fields(IList list)
        {
            var dv = list as DataView;
            if (dv != null) return dv.Table.Columns.Cast<DataColumn>().Select(c => new KeyValuePair<string, Type>(c.ColumnName, c.DataType)).ToList();
            PropertyDescriptorCollection props = null;
            if (list is ITypedList) props = ((ITypedList)list).GetItemProperties(null);
            else
            {
                Type t = ElementType(list.GetType());
                if ((t == null || t == typeof(object)) && list.Count > 0) t = list[0].GetType();
                if (t != null && t != typeof(object)) props = TypeDescriptor.GetProperties(t);
            }
            if (props == null) return new List<KeyValuePair<string, Type>>();
            return props.Cast<PropertyDescriptor>().Where(p => p.IsBrowsable).Select(p => new KeyValuePair<string, Type>(p.Name, p.PropertyType)).ToList();
        }

        public static bool Has(object row, string field)
        {
            if (row == null || string.IsNullOrEmpty(field)) return false;
            var rv = row as DataRowView;
            if (rv != null) return rv.Row.Table.Columns.Contains(field);
            var r = row as DataRow;
            if (r != null) return r.Table.Columns.Contains(field);
            return TypeDescriptor.GetProperties(row).Find(field, false) != null;
        }

        public static object Read(object row, string field)
        {
            if (!Has(row, field)) return null;
            if (row is DataRowView) return ((DataRowView)row).Row[field];
            if (row is DataRow) return ((DataRow)row)[field];
            return TypeDescriptor.GetProperties(row).Find(field, false).GetValue(row);
        }

        public static void Write(object row, string field, object value)
        {
            var r = row is DataRowView ? ((DataRowView)row).Row : row as DataRow;
            if (r != null) { r[field] = value ?? DBNull.Value; return; }
            var p = TypeDescriptor.GetProperties(row).Find(field, false);
            Type t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
            p.SetValue(row, value == null || value is DBNull ? null : t.IsInstanceOfType(value) ? value : Convert.ChangeType(value, t));
        }

        // Lookup keys match across numeric types (Int16 key against Int32 value) by their text.
        public static bool SameValue(object a, object b)
        {
            if (a == null || b == null || a is DBNull || b is DBNull) return (a == null || a is DBNull) && (b == null || b is DBNull);
            return Equals(a, b) || a.ToString() == b.ToString();
        }
    }
}

// Namespaces the code imports without using any of their types.
namespace DevExpress.XtraEditors.DXErrorProvider { public class DXErrorProvider : System.Windows.Forms.ErrorProvider { } }
namespace DevExpress.XtraGrid.Views.Grid.ViewInfo { public class GridHitInfo { } }
namespace DevExpress.XtraLayout { public class LayoutControl : System.Windows.Forms.Panel { } }
namespace DevExpress.XtraBars { public class BarManager : Component { } }
namespace DevExpress.XtraReports.Native { public static class ReportNativeHelper { } }
namespace DevExpress.Dashboard { public static class DashboardNamespaceHelper { } }
