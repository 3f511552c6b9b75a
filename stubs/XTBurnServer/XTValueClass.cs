/*
 * Stand-in for the value object of the XTValues COM library: the named values of one notification of the burn service
 * stand-in, read through IXTValue.GetValue.
 */
using System.Collections.Generic;

namespace XTValuesLib
{
    public class XTValueClass : IXTValue
    {
        readonly Dictionary<string, object> _Values = new Dictionary<string, object>();

        /// <param name="keysAndValues">name, value, name, value, ...</param>
        public XTValueClass(params object[] keysAndValues)
        {
            for (int i = 0; i + 1 < keysAndValues.Length; i += 2)
                _Values[(string)keysAndValues[i]] = keysAndValues[i + 1];
        }

        public object GetValue(string Key)
        {
            object value;
            return _Values.TryGetValue(Key, out value) ? value : null;
        }
    }
}
