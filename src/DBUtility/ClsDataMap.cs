using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;

namespace DBUtility
{
    /// <summary>Copies between a model's public fields and a data row's columns of the same names.</summary>
    public static class ClsDataMap
    {
        public static IEnumerable<FieldInfo> Fields(Type oType)
        {
            return oType.GetFields(BindingFlags.Public | BindingFlags.Instance);
        }

        public static void RowToModel(DataRow oRow, object oModel)
        {
            foreach (FieldInfo oField in Fields(oModel.GetType()))
            {
                if (oRow.Table.Columns.Contains(oField.Name))
                {
                    oField.SetValue(oModel, ToField(oRow[oField.Name], oField.FieldType));
                }
            }
        }

        public static object ToField(object oValue, Type oType)
        {
            if (oType == typeof(string)) return Pub_Class.ClsPub.isStrNull(oValue);
            if (oType == typeof(bool)) return Pub_Class.ClsPub.isBool(oValue);
            if (oType == typeof(DateTime)) return Pub_Class.ClsPub.isDate(oValue);
            if (oValue == null || oValue == DBNull.Value) return Activator.CreateInstance(oType);
            return Convert.ChangeType(oValue is bool ? ((bool)oValue ? 1 : 0) : oValue, oType);
        }

        /// <summary>A field's value as the database keeps it: flags as 1/0.</summary>
        public static object ToColumn(object oValue)
        {
            if (oValue is bool) return (bool)oValue ? 1 : 0;
            return oValue ?? "";
        }
    }
}
