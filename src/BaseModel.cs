/*
 * Copies values from a data row into the public properties of a derived object, matching column
 * names to property names through TypeDescriptor; NetDictionary fills its language texts with
 * Load(DataRow). Each property is set on its own, so a failure is logged and skipped and the other
 * properties still load.
 */
using System;
using System.Data;
using System.ComponentModel;
using _taltaTiaUtil;

namespace _sellaNex
{
    public class BaseModel
    {
        public void Load(DataSet ds, int RowIndex, int TableNr = 0)
        {
            PropertyDescriptorCollection pdc = TypeDescriptor.GetProperties(this);

            foreach (PropertyDescriptor pd in pdc)
            {
                if (ds.Tables[TableNr].Columns.IndexOf(pd.Name) > -1)
                {
                    try
                    {
                        pd.SetValue(this, ds.Tables[TableNr].Rows[RowIndex][pd.Name]);
                    }
                    catch (Exception e)
                    {
                        Log4NetLocal.log.TraceException(e);
                    }
                }
            }
        }

        public void Load(DataRow dr)
        {
            PropertyDescriptorCollection pdc = TypeDescriptor.GetProperties(this);

            foreach (PropertyDescriptor pd in pdc)
            {
                try
                {
                    // Every value goes through ToString, so a DBNull cell becomes an empty string.
                    // A property with no matching column throws in the indexer; the exception is
                    // logged and the property keeps its old value.
                    pd.SetValue(this, dr[pd.Name].ToString());
                }
                catch (Exception e)
                {
                    Log4NetLocal.log.TraceException(e);
                }
            }
        }

        public object GetPropertyValue(string PropName)
        {
            PropertyDescriptorCollection pdc = TypeDescriptor.GetProperties(this);

            PropertyDescriptor pd = pdc.Find(PropName, true);
            // A null result means either that no property has that name, matched ignoring case, or
            // that the property's value is null.
            if (pd != null)
            {
                return pd.GetValue(this);
            }
            else
            {
                return null;
            }
        }
    }

}
