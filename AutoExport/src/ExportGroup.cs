/*
 * Maps an export group between its fields and one ini section. The constructor gives defaults,
 * Reload overwrites every field from the section, and Save writes every field back. Each call goes
 * through an IniFile that rereads or rewrites the whole file, so Reload sees changes made by any
 * other writer to the same path. Idx alone chooses the section, so changing Idx points later
 * Reload and Save calls at another section.
 */
using System.Windows.Forms;

namespace AutoExport
{
    /// <summary>
    /// One export group, kept in section [ExportGroupN] of auto_export.ini, where N is Idx.
    /// </summary>
    public class ExportGroup
    {
        public int Idx;
        public string Name;
        /// <summary>
        /// Mail addresses separated by ";".
        /// </summary>
        public string Receiver;
        /// <summary>
        /// GROUP_ID of the device group the reports are made for.
        /// </summary>
        public string SrcGroup;
        public int EnableExportToFolder;
        public string ExportFolder;
        public uint ReportMaskCSV;
        public uint PosReportMaskCSV;

        private Ini.IniFile m_ini;

        public ExportGroup(int idx)
        {
            Idx = idx;
            Name = "Export Group " + idx;
            Receiver = "";
            SrcGroup = "";
            ExportFolder = "";
            // The path is the file beside the executable. Each group has its own IniFile object on
            // that same path.
            m_ini = new Ini.IniFile(Application.StartupPath + "\\auto_export.ini");
        }

        private string Section
        {
            get { return "ExportGroup" + Idx; }
        }

        public void Reload()
        {
            // A missing key reads as "", so Reload replaces the constructor's default name with an
            // empty one.
            Name = m_ini.IniReadValue(Section, "name");
            Receiver = m_ini.IniReadValue(Section, "receiver");
            SrcGroup = m_ini.IniReadValue(Section, "src_group");
            // A missing or non-numeric value reads as 0.
            EnableExportToFolder = m_ini.IniReadIntValue(Section, "enable_export_to_folder");
            ExportFolder = m_ini.IniReadValue(Section, "export_folder");
            // The int is cast to uint, so a stored -1 becomes 4294967295.
            ReportMaskCSV = (uint)m_ini.IniReadIntValue(Section, "report_mask_csv");
            PosReportMaskCSV = (uint)m_ini.IniReadIntValue(Section, "pos_report_mask_csv");
        }

        public void Save()
        {
            // Each write rereads and rewrites the file, so Save makes seven round trips and
            // inserts any key the section lacks.
            m_ini.IniWriteValue(Section, "name", Name);
            m_ini.IniWriteValue(Section, "receiver", Receiver);
            m_ini.IniWriteValue(Section, "src_group", SrcGroup);
            m_ini.IniWriteValue(Section, "enable_export_to_folder", EnableExportToFolder.ToString());
            m_ini.IniWriteValue(Section, "export_folder", ExportFolder);
            m_ini.IniWriteValue(Section, "report_mask_csv", ReportMaskCSV.ToString());
            m_ini.IniWriteValue(Section, "pos_report_mask_csv", PosReportMaskCSV.ToString());
        }
    }
}
