// Stand-in for the report engine's definition model (Telerik.Reporting), not served by any registry: the report,
// its sections, items, groups, parameters, filters and object data source, as the report designer code builds them.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using Telerik.Reporting.Drawing;

namespace Telerik.Reporting
{
    public class ReportItemCollection : Collection<ReportItemBase>
    {
        private readonly ReportItemBase owner;

        public ReportItemCollection(ReportItemBase owner)
        {
            this.owner = owner;
        }

        public void AddRange(IEnumerable<ReportItemBase> items)
        {
            foreach (var item in items)
                Add(item);
        }

        protected override void InsertItem(int index, ReportItemBase item)
        {
            item.Parent = owner;
            base.InsertItem(index, item);
        }
    }

    public abstract class ReportItemBase
    {
        protected ReportItemBase()
        {
            Items = new ReportItemCollection(this);
        }

        public string Name { get; set; }
        public string StyleName { get; set; }
        public Style Style { get; } = new Style();
        public ReportItemCollection Items { get; }
        public ReportItemBase Parent { get; internal set; }
    }

    public abstract class ReportItem : ReportItemBase
    {
        public PointU Location { get; set; }
        public SizeU Size { get; set; }
    }

    public class TextBox : ReportItem
    {
        public string Value { get; set; }
        public string Format { get; set; }
    }

    public class PictureBox : ReportItem
    {
        public object Value { get; set; }
        public string MimeType { get; set; }
        public ImageSizeMode Sizing { get; set; }
    }

    public abstract class ReportSectionBase : ReportItemBase
    {
        public Unit Height { get; set; }
    }

    public class PageHeaderSection : ReportSectionBase { }

    public class PageFooterSection : ReportSectionBase { }

    public class DetailSection : ReportSectionBase
    {
        /// <summary>A layout hint of the renderer (keep the section on one page); held as set.</summary>
        public bool KeepTogether { get; set; }
    }

    public class GroupHeaderSection : ReportSectionBase { }

    public class GroupFooterSection : ReportSectionBase { }

    public enum SortDirection { Asc, Desc }

    public class Sorting
    {
        public Sorting(string expression, SortDirection direction)
        {
            Expression = expression;
            Direction = direction;
        }

        public string Expression { get; set; }
        public SortDirection Direction { get; set; }
    }

    public class Grouping
    {
        public Grouping(string expression)
        {
            Expression = expression;
        }

        public string Expression { get; set; }
    }

    /// <summary>
    /// The library's FilterOperator also has TopN, BottomN, TopPercent and BottomPercent, which
    /// this stub lacks.
    /// </summary>
    public enum FilterOperator { Equal, NotEqual, GreaterThan, GreaterOrEqual, LessThan, LessOrEqual, Like, NotLike, In, NotIn }

    /// <summary>A filter of a data item: the field expression, how it compares and the value it compares with.</summary>
    public class Filter
    {
        public Filter()
        {
        }

        public Filter(string expression, FilterOperator @operator, string value)
        {
            Expression = expression;
            Operator = @operator;
            Value = value;
        }

        public string Expression { get; set; }
        public FilterOperator Operator { get; set; }
        public string Value { get; set; }
    }

    public class Group
    {
        public string Name { get; set; }
        public GroupHeaderSection GroupHeader { get; set; }
        public GroupFooterSection GroupFooter { get; set; }
        public Collection<Grouping> Groupings { get; } = new Collection<Grouping>();
        public Collection<Sorting> Sortings { get; } = new Collection<Sorting>();
    }

    public class GroupCollection : Collection<Group>
    {
        public void AddRange(IEnumerable<Group> groups)
        {
            foreach (var group in groups)
                Add(group);
        }
    }

    /// <summary>A report item bound to data: it holds its data source, filters and sortings.</summary>
    public abstract class DataItem : ReportItem
    {
        public object DataSource { get; set; }
        public Collection<Filter> Filters { get; } = new Collection<Filter>();
        public Collection<Sorting> Sortings { get; } = new Collection<Sorting>();
    }

    public class TableGroup
    {
        public string Name { get; set; }
        public ReportItemBase ReportItem { get; set; }
        public Collection<TableGroup> ChildGroups { get; } = new Collection<TableGroup>();
        public Collection<Grouping> Groupings { get; } = new Collection<Grouping>();
        public Collection<Sorting> Sortings { get; } = new Collection<Sorting>();
    }

    public class TableBodyRow
    {
        public TableBodyRow(Unit height)
        {
            Height = height;
        }

        public Unit Height { get; set; }
    }

    public class TableBodyColumn
    {
        public TableBodyColumn(Unit width)
        {
            Width = width;
        }

        public Unit Width { get; set; }
    }

    public class TableCell
    {
        public TableCell(ReportItemBase item, int rowSpan, int columnSpan)
        {
            Item = item;
            RowSpan = rowSpan;
            ColumnSpan = columnSpan;
        }

        public ReportItemBase Item { get; }
        public int RowSpan { get; }
        public int ColumnSpan { get; }
    }

    public class TableBody
    {
        private readonly Dictionary<Tuple<int, int>, TableCell> cells = new Dictionary<Tuple<int, int>, TableCell>();

        public Collection<TableBodyRow> Rows { get; } = new Collection<TableBodyRow>();
        public Collection<TableBodyColumn> Columns { get; } = new Collection<TableBodyColumn>();

        public void SetCellContent(int rowIndex, int columnIndex, ReportItemBase item)
        {
            SetCellContent(rowIndex, columnIndex, item, 1, 1);
        }

        public void SetCellContent(int rowIndex, int columnIndex, ReportItemBase item, int rowSpan, int columnSpan)
        {
            cells[Tuple.Create(rowIndex, columnIndex)] = new TableCell(item, rowSpan, columnSpan);
        }

        public TableCell GetCell(int rowIndex, int columnIndex)
        {
            TableCell cell;
            return cells.TryGetValue(Tuple.Create(rowIndex, columnIndex), out cell) ? cell : null;
        }
    }

    public class Table : DataItem
    {
        public TableBody Body { get; } = new TableBody();
        public Collection<TableGroup> ColumnGroups { get; } = new Collection<TableGroup>();
        public Collection<TableGroup> RowGroups { get; } = new Collection<TableGroup>();
    }

    public class Crosstab : Table { }

    public class ObjectDataSourceParameter
    {
        public ObjectDataSourceParameter(string name, Type type, object value)
        {
            Name = name;
            Type = type;
            Value = value;
        }

        public string Name { get; set; }
        public Type Type { get; set; }
        public object Value { get; set; }
    }

    public class ObjectDataSourceParameterCollection : Collection<ObjectDataSourceParameter>
    {
        public void AddRange(IEnumerable<ObjectDataSourceParameter> parameters)
        {
            foreach (var parameter in parameters)
                Add(parameter);
        }
    }

    /// <summary>
    /// A data source read from an object (or a type to create) through one of its methods: DataSource is the object
    /// or type, DataMember the method name, Parameters the method's arguments.
    /// </summary>
    public class ObjectDataSource
    {
        public string Name { get; set; }
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public ObjectDataSourceParameterCollection Parameters { get; } = new ObjectDataSourceParameterCollection();
    }

    public class ReportParameter
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public object Value { get; set; }
    }

    public class ReportParameterCollection : Collection<ReportParameter>
    {
        public ReportParameter this[string name]
        {
            get
            {
                foreach (var parameter in this)
                    if (parameter.Name == name)
                        return parameter;
                return null;
            }
        }
    }

    public class PageSettings
    {
        public System.Drawing.Printing.PaperKind PaperKind { get; set; } = System.Drawing.Printing.PaperKind.A4;
        public bool Landscape { get; set; }
        public MarginsU Margins { get; set; }
    }

    /// <summary>A report definition: its sections (Items), groups, parameters and the data it is bound to.</summary>
    public class Report : DataItem, ISupportInitialize
    {
        public GroupCollection Groups { get; } = new GroupCollection();
        public ReportParameterCollection ReportParameters { get; } = new ReportParameterCollection();
        public PageSettings PageSettings { get; } = new PageSettings();
        public Unit Width { get; set; }

        /// <summary>Raised when the report is bound to its data; the sender is the processing report.</summary>
        public event EventHandler ItemDataBinding;

        /// <summary>
        /// In this stub ItemDataBinding is raised only when this method is called; the report
        /// engine raises the event by itself while it processes the report.
        /// </summary>
        internal void OnItemDataBinding(Processing.Report processingReport)
        {
            ItemDataBinding?.Invoke(processingReport, EventArgs.Empty);
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}
