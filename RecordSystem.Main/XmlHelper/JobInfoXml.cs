/*
 * Stores station lists in an XML file, with one element per enterprise under a JobInfo root, and
 * reads them back as StationType objects. Both methods use the path given to the constructor.
 * StationName passes through PublicFunction.JiamiString on write and JiemiString on read, while
 * the other attributes are stored as plain text. Errors are logged through WriteLog.Except rather
 * than thrown.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using RecordSystem.Model;
using RecordSystem.Common;

namespace RecordSystem.Main.XmlHelper
{

    /// <summary>
    /// 从xml文件读取、写入岗位信息
    /// </summary>
    public class JobInfoXml
    {
        /// <summary>
        /// File path used by both methods; it is set once by the constructor.
        /// </summary>
        private readonly string _JobXml;

        public JobInfoXml(string filename)
        {
            _JobXml = filename;
        }

        public void WriteJobInfoIntoXml(List<StationType> JobList, string EnterpriseID)
        {
            // Null or empty input leaves the file untouched, so no empty enterprise element is
            // created.
            if (JobList == null || JobList.Count == 0) return;
            try
            {
                XmlDocument _XmlDoc = new XmlDocument();
                // Without a resolver, loading does not fetch external DTDs or entities that the
                // file refers to.
                _XmlDoc.XmlResolver = null;
                XmlDeclaration _XmlDec;
                XmlElement _RootElem;
                XmlElement _EnterpriseElem;
                XmlElement _JobElem;

                if (!File.Exists(_JobXml))
                {
                    //创建XML声明部分
                    _XmlDec = _XmlDoc.CreateXmlDeclaration("1.0", "UTF-8", null);
                    _XmlDoc.AppendChild(_XmlDec);

                    //创建根节点：JobInfo
                    _RootElem = _XmlDoc.CreateElement("JobInfo");
                    _XmlDoc.AppendChild(_RootElem);

                    //创建企业子节点
                    _EnterpriseElem = _XmlDoc.CreateElement("Enterprise" + EnterpriseID);
                    _RootElem.AppendChild(_EnterpriseElem);

                    foreach (StationType job in JobList)
                    {
                        _JobElem = _XmlDoc.CreateElement("Job");
                        _EnterpriseElem.AppendChild(_JobElem);
                        _JobElem.SetAttribute("StationID", job.StationID);
                        _JobElem.SetAttribute("StationName", PublicFunction.JiamiString(job.StationName));
                        _JobElem.SetAttribute("ParentID", job.ParentID);
                        _JobElem.SetAttribute("Level", job.Level.ToString());
                    }
                }
                else
                {
                    //读取文件到对象
                    _XmlDoc.Load(_JobXml);
                    
                    XmlNode RootNode = _XmlDoc.SelectSingleNode("JobInfo");
                    // A file without a JobInfo root leaves RootNode null, and this line throws
                    // into the catch.
                    XmlNode EnterpriseNode = RootNode.SelectSingleNode("Enterprise" + EnterpriseID);
                    // Jobs are written only when this enterprise has no element yet; an existing
                    // element is kept as it is, and the document is saved back unchanged.
                    if (EnterpriseNode == null)
                    {
                        _EnterpriseElem = _XmlDoc.CreateElement("Enterprise" + EnterpriseID);
                        RootNode.AppendChild(_EnterpriseElem);

                        foreach (StationType job in JobList)
                        {
                            _JobElem = _XmlDoc.CreateElement("Job");
                            _EnterpriseElem.AppendChild(_JobElem);
                            _JobElem.SetAttribute("StationID", job.StationID);
                            _JobElem.SetAttribute("StationName", PublicFunction.JiamiString(job.StationName));
                            _JobElem.SetAttribute("ParentID", job.ParentID);
                            _JobElem.SetAttribute("Level", job.Level.ToString());
                        }
                    }
                }
                _XmlDoc.Save(_JobXml);
            }
            catch (Exception err)
            {
                // The exception is swallowed, so callers cannot tell a failed write from a
                // successful one.
                WriteLog.Except("CreateJobXml异常:" + err.ToString());
            }
        }

        /// <summary>
        /// 从Xml文件中获取岗位信息
        /// </summary>
        public List<StationType> GetJobInfoFromXml(string EnterpriseID)
        {
            if (!File.Exists(_JobXml))
            {
                // A missing file yields null, whereas a file without this enterprise yields an
                // empty list.
                return null;
            }
            List<StationType> JobList = new List<StationType>();

            try
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(_JobXml);
                XmlNode RootNode = doc.SelectSingleNode("JobInfo");
                XmlNode EnterpriseNode = RootNode.SelectSingleNode("Enterprise" + EnterpriseID);
                if (EnterpriseNode != null && EnterpriseNode.ChildNodes.Count > 0)
                {
                    foreach (XmlNode node in EnterpriseNode.ChildNodes)
                    {
                        // Every child is assumed to be an element; a comment or text node makes
                        // this cast throw, and the whole call then returns null.
                        XmlElement job = (XmlElement) node;
                        StationType jobinfo = new StationType();
                        jobinfo.StationID = job.GetAttribute("StationID");
                        jobinfo.StationName = PublicFunction.JiemiString(job.GetAttribute("StationName"));
                        jobinfo.ParentID = job.GetAttribute("ParentID");
                        // GetAttribute returns an empty string when Level is missing, and
                        // Convert.ToInt32 rejects that with a FormatException.
                        jobinfo.Level = Convert.ToInt32(job.GetAttribute("Level"));
                        JobList.Add(jobinfo);
                    }
                }
                return JobList;
            }
            catch (Exception)
            {
                // Any failure discards the entries read so far and returns null.
                WriteLog.Except("从Xml中获取岗位异常");
                return null;
            }
        }
    }
}
