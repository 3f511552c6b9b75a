/*
 * Wraps the KeyMark add and update endpoints. Each builds a URL with ConfigHelper.token and
 * escaped ids, POSTs the KeyMark as JSON and returns the parsed reply, or the default value on
 * failure.
 */
using System;
using AfterMeetingSystem.Common;
using RecordSystem.Model;

namespace AfterMeetingSystem.DAL
{
    public static class KeyWordRecordHelper
    {
        public static KeyMark AddKeyWordRecord(KeyMark _KeyMark, string id, string sid)
        {
            string Url = DataExchange.UrlAppendix + "KeyMark/" + DALOpeTypes.Add
                + "?access_token=" + ConfigHelper.token
                + "&id=" + Uri.EscapeDataString(id ?? string.Empty)
               + "&sid=" + Uri.EscapeDataString(sid ?? string.Empty);
            // A null id or sid is sent as an empty parameter rather than left out.
            return DataExchange.GetMsgFromUrlWithParams<KeyMark, KeyMark>(_KeyMark, Url);
        }

        public static KeyMark UpdateKeyWordRecord(KeyMark _KeyMark, string id)
        {
            string Url = DataExchange.UrlAppendix + "KeyMark/" + DALOpeTypes.Update
                + "?access_token=" + ConfigHelper.token
                + "&id=" + Uri.EscapeDataString(id ?? string.Empty);
            return DataExchange.GetMsgFromUrlWithParams<KeyMark, KeyMark>(_KeyMark, Url);
        }
    }

}
