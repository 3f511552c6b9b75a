// Part of the record server stand-in (see Server.cs): its in-memory data, one collection of JSON objects per data
// contract, named after the class (e.g. "usr_infotab", "Enterprise").
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace RecordServer
{
    public class Store
    {
        private readonly Dictionary<string, Collection> _collections = new Dictionary<string, Collection>(StringComparer.OrdinalIgnoreCase);

        /// <summary>The collection of that name (made empty on first use).</summary>
        public Collection this[string name]
        {
            get
            {
                Collection c;
                if (!_collections.TryGetValue(name, out c))
                    _collections[name] = c = new Collection();
                return c;
            }
        }

        /// <summary>Merges every *.json of dir, in name order: each file is an object { "collection": [ {...}, ... ], ... }.</summary>
        public void LoadSeed(string dir)
        {
            if (!Directory.Exists(dir))
                return;
            foreach (string file in Directory.GetFiles(dir, "*.json").OrderBy(f => f, StringComparer.Ordinal))
            {
                var seed = (Dictionary<string, object>)Server.NewJson().DeserializeObject(File.ReadAllText(file));
                foreach (var pair in seed)
                    foreach (var item in ((object[])pair.Value).OfType<Dictionary<string, object>>())
                        this[pair.Key].Items.Add(item);
            }
        }
    }

    /// <summary>JSON objects found, added, updated and removed by the value of one field.</summary>
    public class Collection
    {
        public readonly List<Dictionary<string, object>> Items = new List<Dictionary<string, object>>();

        private static bool Match(Dictionary<string, object> item, string field, object value)
        {
            object v;
            return item.TryGetValue(field, out v) && Text(v) == Text(value);
        }

        private static string Text(object v)
        {
            return v == null ? null : Convert.ToString(v, CultureInfo.InvariantCulture);
        }

        public Dictionary<string, object> Find(string field, object value)
        {
            return Items.FirstOrDefault(i => Match(i, field, value));
        }

        public List<Dictionary<string, object>> FindAll(string field, object value)
        {
            return Items.Where(i => Match(i, field, value)).ToList();
        }

        /// <summary>Adds item; an empty idField gets a new id (the next number when numeric, else a new GUID "N").</summary>
        public Dictionary<string, object> Add(Dictionary<string, object> item, string idField = "id", bool numericId = false)
        {
            object id;
            if (!item.TryGetValue(idField, out id) || id == null || Text(id) == "" || (numericId && Text(id) == "0"))
                item[idField] = numericId
                    ? (object)(Items.Select(i => { long n; return long.TryParse(Text(i.ContainsKey(idField) ? i[idField] : null), out n) ? n : 0; }).DefaultIfEmpty(0).Max() + 1)
                    : Guid.NewGuid().ToString("N");
            Items.Add(item);
            return item;
        }

        /// <summary>Copies the fields of changes into the item found; returns it, or null when none is found.</summary>
        public Dictionary<string, object> Update(string field, object value, Dictionary<string, object> changes)
        {
            Dictionary<string, object> item = Find(field, value);
            if (item != null && changes != null)
                foreach (var pair in changes)
                    item[pair.Key] = pair.Value;
            return item;
        }

        /// <summary>Removes the items found; returns how many.</summary>
        public int Remove(string field, object value)
        {
            return Items.RemoveAll(i => Match(i, field, value));
        }
    }
}
