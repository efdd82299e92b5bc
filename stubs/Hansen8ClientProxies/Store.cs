// Stand-in for Hansen's client proxies: the shared store behind every stand-in service. Each record
// type is kept as one XML file (a list of records) in the folder that WebServiceProxyBase.BaseUri names.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;
using Hansen.Core.Data;
using Hansen.Core.WebServiceUtilities;
using Hansen.Core.WebServices.Proxy.Client;

namespace Hansen8ClientProxies
{
    public static class Store
    {
        private const long FirstKey = 1001;

        private static string PathOf(Type type)
        {
            return Path.Combine(WebServiceProxyBase.BaseUri, type.Name + ".xml");
        }

        public static List<T> Read<T>()
        {
            string path = PathOf(typeof(T));
            if (!File.Exists(path))
                return new List<T>();
            using (FileStream stream = File.OpenRead(path))
                return (List<T>)new XmlSerializer(typeof(List<T>)).Deserialize(stream);
        }

        public static void Write<T>(List<T> records)
        {
            Directory.CreateDirectory(WebServiceProxyBase.BaseUri);
            using (FileStream stream = File.Create(PathOf(typeof(T))))
                new XmlSerializer(typeof(List<T>)).Serialize(stream, records);
        }

        /// <summary>Gives the record the next key in its key property and stores it.</summary>
        public static void Add<T>(T record, string keyName)
        {
            PropertyInfo key = typeof(T).GetProperty(keyName);
            List<T> records = Read<T>();
            key.SetValue(record, records.Select(r => (long)key.GetValue(r)).DefaultIfEmpty(FirstKey - 1).Max() + 1);
            records.Add(record);
            Write(records);
        }

        /// <summary>
        /// A field name "A.B" compares the record's property A, which holds the linked record's key or code.
        /// </summary>
        public static bool Matches(object record, SearchField field)
        {
            object value = record.GetType().GetProperty(field.FieldName.Split('.')[0]).GetValue(record);
            IFormattable formattable = value as IFormattable;
            string text = formattable != null ? formattable.ToString(null, CultureInfo.InvariantCulture) : value?.ToString();
            DateTime day, otherDay;
            switch (field.Operation)
            {
                case ComparisonOperator.NotEqual:
                    return Compare(text, field.Value) != 0;
                case ComparisonOperator.GreaterThanEquals:
                    return Compare(text, field.Value) >= 0;
                case ComparisonOperator.EqualIgnoreString:
                    return string.Equals(text, field.Value, StringComparison.OrdinalIgnoreCase);
                case ComparisonOperator.DateIsWithin:
                    if (TryDate(text, out day) && TryDate(field.Value, out otherDay))
                        return day.Date == otherDay.Date;
                    return Compare(text, field.Value) == 0;
                default:
                    return Compare(text, field.Value) == 0;
            }
        }

        /// <summary>Values that both read as numbers compare as numbers, as dates as dates, else as text.</summary>
        private static int Compare(string text, string other)
        {
            decimal number, otherNumber;
            DateTime date, otherDate;
            if (decimal.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number)
                && decimal.TryParse(other, NumberStyles.Float, CultureInfo.InvariantCulture, out otherNumber))
                return number.CompareTo(otherNumber);
            if (TryDate(text, out date) && TryDate(other, out otherDate))
                return date.CompareTo(otherDate);
            return string.CompareOrdinal(text, other);
        }

        private static bool TryDate(string text, out DateTime date)
        {
            return DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out date);
        }
    }

    public abstract class RecordCollection<T>
    {
        public List<T> Item { get; set; } = new List<T>();
    }

    /// <summary>Loads the stored records of one type that match every search field.</summary>
    public abstract class CollectionService<TCollection, T> : WebServiceProxyBase where TCollection : RecordCollection<T>, new()
    {
        public WebServiceResult Load(ref TCollection collection, SearchFieldCollection searchFields)
        {
            WebServiceResult result = CheckTicket();
            if (result.HasFailed)
                return result;
            collection = new TCollection { Item = Store.Read<T>().Where(r => searchFields.Field.All(f => f == null || Store.Matches(r, f))).ToList() };
            result.IsNoDataFound = collection.Item.Count == 0;
            return result;
        }
    }
}
