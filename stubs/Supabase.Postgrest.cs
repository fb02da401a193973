// Stand-in for the Supabase.Postgrest package, which no registry here serves.
using System;
using Newtonsoft.Json;

namespace Supabase.Postgrest.Attributes
{
    /// <summary>
    /// Both arguments are required in this stub, while the library's ColumnAttribute gives them
    /// defaults.
    /// </summary>
    public class ColumnAttribute(string columnName, NullValueHandling nullValueHandling) : Attribute
    {
        public string ColumnName { get; } = columnName;
        public NullValueHandling NullValueHandling { get; } = nullValueHandling;
    }

    public class PrimaryKeyAttribute(string columnName, bool shouldInsert) : Attribute
    {
        public string ColumnName { get; } = columnName;
        public bool ShouldInsert { get; } = shouldInsert;
    }
}

namespace Supabase.Postgrest.Models
{
    /// <summary>
    /// Empty in this stub, whereas the library's BaseModel carries members such as Update and
    /// Delete.
    /// </summary>
    public abstract class BaseModel { }
}
