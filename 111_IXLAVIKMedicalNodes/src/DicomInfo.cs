/*
 * Wraps a DICOM header reader in a text box so that callers can add lines built from tag values.
 * Each public query first calls CheckFilename, which compares the fileName field with the cached
 * path and rereads the header only when they differ. Lookups therefore see the file named at call
 * time. DisplayDicomInfo reads a tag's value as text, reformats known date tags, appends "title +
 * value" as a new line and returns that line's index.
 */
namespace IXLAVIK.Medical.Nodes {
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.VolumeViz.Readers.Dicom;
using IXLAVIK.VolumeViz.Readers;

/**
 *  A subclass of TextBox showing how to use the DICOM API, 
 *  with DICOM support enabled in the toolkit
 */
public class DicomInfo : TextBox
{
    public IXLAVIK.Inventor.Fields.SoSFFilePathString fileName;
    
    public int DisplayDicomInfo(string title, ushort group, ushort element)
    {
        CheckFilename();
        
        // Kept when the data set, the element or its value is missing, so a line is still added.
        string infoString = "<novalue>";
        
        IXLAVIK.VolumeViz.Readers.Dicom.SiDicomDataSet dicomDataSet = m_dicomReader.GetDicomDataSet();
        if (dicomDataSet != null)
        {
            IXLAVIK.VolumeViz.Readers.Dicom.SiDicomElement element1 = dicomDataSet.GetElement(new IXLAVIK.VolumeViz.Readers.Dicom.SoDicomTag(group, element));
            
            if (element1 != null)
            {
                IXLAVIK.VolumeViz.Readers.Dicom.SiDicomValue dicomValue = element1.GetValue();
                
                if (dicomValue != null)
                {
                    infoString = dicomValue.AsString();
                    
                    /* dates (0008,0012), (0008,0020) to (0008,0023) and (0010,0030) are formated as YYYYMMDD */
                    bool printAsDate = false;
                    
                    if (group == 0x8)
                    {
                        // Only (0008,0012), (0008,0020) to (0008,0023) and (0010,0030) are
                        // reformatted; all other values are shown as returned.
                        if (element == 0x12 || (element >= 0x20 && element <= 0x23))
                            printAsDate = true;
                    }
                    else if (group == 0x10 && element == 0x30)
                        printAsDate = true;
                    
                    // Values shorter than eight characters are left as they are, so Substring
                    // cannot run past the end. YYYYMMDD becomes "YYYY - MM - DD", and any
                    // characters after the eighth are dropped.
                    if (printAsDate && infoString != null && !(infoString.Length < 8))
                    {
                        string formatedDate = infoString.Substring(0, 4) + " - " + infoString.Substring(4, 2) + " - " + infoString.Substring(6, 2);
                        infoString = formatedDate;
                    }
                }
            }
        }
        
        AddLine(title + infoString);
        // Index of the line just added: after a third line GetNumLines gives 3, so 2 is returned.
        return GetNumLines() - 1;
    }
    
    public int DisplayDicomInfo(string title, string infoString)
    {
        CheckFilename();
        AddLine(title + infoString);
        return GetNumLines() - 1;
    }
    
    public string GetDicomInfo(ushort group, ushort element)
    {
        CheckFilename();
        return m_dicomReader.GetDicomInfo(group, element);
    }
    
    public DicomInfo()
    {
        fileName = new IXLAVIK.Inventor.Fields.SoSFFilePathString(this, "FileName", IXLAVIK.Inventor.Fields.SoField.FieldTypes.DefaultValue, "");
        // Starts equal to the field's default of "", so the first check reads nothing until a path
        // is set.
        m_filename = "";
        
        /* create the dicom reader */
        m_dicomReader = new IXLAVIK.VolumeViz.Readers.SoVRDicomData();
    }
    
    public override IXLAVIK.Inventor.Nodes.SoNode.RenderModes GetRenderEngineMode()
    {
        return IXLAVIK.Inventor.Nodes.SoNode.RenderModes.AnyRenderMode;
    }
    
    /// <summary>
    /// Returns true when the path is unchanged, false for a new empty path, and otherwise the
    /// header-read result. m_filename is updated before reading, so a failed read is not retried
    /// until the field changes again.
    /// </summary>
    protected bool CheckFilename()
    {
        bool returnValue = true;
        
        if (m_filename != fileName.Value)
        {
            m_filename = fileName.Value;
            returnValue = false;
            if (m_filename.Length > 0)
                returnValue = m_dicomReader.ReadDicomHeader(m_filename);
        }
        
        return returnValue;
    }
    protected string m_filename;
    protected IXLAVIK.VolumeViz.Readers.SoVRDicomData m_dicomReader;
} //class

} //namespace
