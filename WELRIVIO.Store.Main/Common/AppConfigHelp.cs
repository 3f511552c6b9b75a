/*
 * Reads recording settings from the application's appSettings section and falls back to a built-in
 * default when a key is missing or cannot be parsed. Each property reads the configuration again
 * on every access and keeps no state, so a caller that reads a property twice may get two
 * different values or list instances.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
 

namespace WELRIVIO.Store.Main.Common
{
    public class AppConfigHelp
    {
        public static List<string> WorkDrivers
        {
            get
            {
                string strDrivers = ConfigurationManager.AppSettings["WorkDrivers"];
                if (string.IsNullOrEmpty(strDrivers))
                {
                    // With no setting, the drives D, E and F are used.
                    strDrivers = "D,E,F";
                }
                string[] arrDrive = strDrivers.Split(',');
                List<string> listDrives = new  List<string>();
                // Entries are not trimmed and empty ones are skipped, so "D,,E" yields "D:\" and
                // "E:\", while "D, E" yields "D:\" and " E:\".
                foreach (string s in arrDrive)
                {
                    if (!string.IsNullOrEmpty(s))
                    {
                        listDrives.Add(s + ":\\");
                    }
                }
                return listDrives;
            }
        }

        public static double LimitMinSpace 
        {
            get
            {
              string strLimitMinSpace = ConfigurationManager.AppSettings["LimitMinSpace"];
              double res = 20;
              // TryParse writes 0 into res when it fails, so the starting value of 20 is lost and
              // the default must be returned explicitly below.
              if(double.TryParse(strLimitMinSpace,out res))
              {
                  return res;
              }
              return 20;
            }
        }

        public static int ChangeFileTime
        {
            get
            {
                string strChangeFileTime = ConfigurationManager.AppSettings["ChangeFileTime"];
                int res = 30;
                // Same pattern as LimitMinSpace: a missing or non-integer setting gives 30, and
                // any parsed value is returned, including zero or a negative number.
                if (int.TryParse(strChangeFileTime, out res))
                {
                    return res;
                }
                return 30;  
            }
        }

        public static int NoDataTimeOut
        {
            get 
            {
                string strNoDataTimeOut = ConfigurationManager.AppSettings["NoDataTimeOut"];
                int res = 60;
                // A missing or non-integer setting gives 60.
                if (int.TryParse(strNoDataTimeOut, out res))
                {
                    return res;
                }
                return 60;  
            }
        }


        public static string StoreDirPattern
        {
            get
            {
                string pattern = ConfigurationManager.AppSettings["StoreDirPattern"];
                if(string.IsNullOrEmpty(pattern))
                {
                    // The default directory pattern is made of bracketed tokens and ends with a
                    // backslash.
                    pattern = @"[dir][date]\[taskid]\";
                }
                return pattern;
            }
        }
        public static string StoreFilePattern
        {
            get
            {
                string pattern = ConfigurationManager.AppSettings["StoreFilePattern"];
                if (string.IsNullOrEmpty(pattern))
                {
                    // The default file name pattern is the single token "[time]".
                    pattern = "[time]";
                }
                return pattern;
            }
        }


        public static string StoreFileExt
        {
            get
            {
                string pattern = ConfigurationManager.AppSettings["StoreFileExt"];
                if (string.IsNullOrEmpty(pattern))
                {
                    // The extension default has no leading dot.
                    pattern = "mp4";
                }
                return pattern;
            }
        }
        
        
        
    }
}
