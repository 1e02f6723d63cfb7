/*
 * Appends text lines to a journal file, and an empty filename makes every method do nothing, so
 * the journal can be left unconfigured. WriteHeader and WriteTrailer frame a run with start and
 * end times through Write, which adds a CRLF after each entry.
 */
using System;
using System.IO;
using System.Security.Permissions;

namespace DRADAVAN
{
  public class Journal
  {
    private string m_Filename;

    public Journal()
    {
      // Empty constructor to allow simple inclusion in any project
      m_Filename = "";
    }
    public Journal(string theFilename)
    {
      // Make normal filename assignment using reference string provided
      m_Filename = theFilename;
    }
    public string Filename
    {
      get { return m_Filename; }
      set { m_Filename = value; }
    }
    public void Clear()
    {
      if(m_Filename.Length > 0)
      {
        if(File.Exists(m_Filename))File.Delete(m_Filename);
      }
    }
    public void Write(string theJournalEntry)
    {
      // File.AppendAllText creates the file if it is missing, so the first write after Clear
      // starts a fresh file.
      if (m_Filename.Length > 0) File.AppendAllText(m_Filename, (theJournalEntry + "\r\n") );
    }
    public void WriteHeader(string theHeaderMessage)
    {
      // Recover start time and configuration information
      string appConfigInfo = APP.GetApplicationConfigInfo();
      string beginTime     = DateTime.Now.ToString(); 

      Write(string.Format("{0}", theHeaderMessage));
      Write(string.Format("- {0}", appConfigInfo));
      // This trailing CRLF plus the one Write adds leaves a blank line after the header.
      Write(string.Format("- Begin Processing: {0}\r\n", beginTime));
    }
    public void WriteTrailer(string theHeaderMessage)
    {
      string endTime = DateTime.Now.ToString(); 
      
      Write(string.Format("- End Processing: {0}", endTime));
      Write(string.Format("{0}", theHeaderMessage));
    }
  }
}
