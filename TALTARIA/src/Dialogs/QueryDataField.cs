using System;

namespace TALTARIA.Dialogs
{
    /// <summary>
    /// A caption shown in a drop-down of the query builder and the value it stands for (an
    /// operator, a boolean value, a linker or a sort direction).
    /// </summary>
    public class PropertyDes
    {
        public PropertyDes(string propertyName, string propertyValue)
        {
            PropertyName = propertyName;
            PropertyValue = propertyValue;
        }

        public string PropertyName { get; set; }

        public string PropertyValue { get; set; }
    }

    /// <summary>
    /// The kinds of field the query builder offers operators for.
    /// </summary>
    public enum TMyFieldType
    {
        MyftERROR,
        MyftALPHA,
        MyftNUMBER,
        MyftBoolean,
        MyftDATE
    }

    /// <summary>
    /// A field the query builder can filter or sort on: the property name sent to the server,
    /// the caption the user sees and the property's type.
    /// </summary>
    public class QueryDataField
    {
        public string FieldName { get; set; }

        public string FieldCaption { get; set; }

        public Type FieldType { get; set; }

        public bool IsSortField { get; set; }
    }
}
