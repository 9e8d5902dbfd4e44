// Stand-in for the report engine's processing model (Telerik.Reporting.Processing), not served by any registry:
// the processed report with its parameter values, as report data sources and binding handlers read and change them.
using System;
using System.Collections.Generic;

namespace Telerik.Reporting.Processing
{
    public class Parameter
    {
        public object Value { get; set; }
        public string Label { get; set; }
    }

    /// <summary>An item being processed ("= ReportItem" in an expression): the processed report that it belongs to.</summary>
    public abstract class ReportItemBase
    {
        public Report Report => this as Report;
    }

    /// <summary>A report being processed: the definition it comes from and the current values of its parameters.</summary>
    public class Report : ReportItemBase
    {
        /// <summary>
        /// Takes each definition parameter's value, overridden by the one given in values, and raises the definition's
        /// ItemDataBinding with this report as sender.
        /// </summary>
        public Report(Telerik.Reporting.Report definition, IDictionary<string, object> values)
        {
            ItemDefinition = definition;
            Parameters = new Dictionary<string, Parameter>(StringComparer.Ordinal);
            foreach (var definitionParameter in definition.ReportParameters)
                Parameters[definitionParameter.Name] = new Parameter { Value = definitionParameter.Value, Label = definitionParameter.Text };
            if (values != null)
            {
                foreach (var value in values)
                {
                    Parameter parameter;
                    if (!Parameters.TryGetValue(value.Key, out parameter))
                        Parameters[value.Key] = parameter = new Parameter();
                    parameter.Value = value.Value;
                }
            }
            definition.OnItemDataBinding(this);
        }

        public Telerik.Reporting.Report ItemDefinition { get; }
        public IDictionary<string, Parameter> Parameters { get; }
    }
}
