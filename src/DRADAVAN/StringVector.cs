/*
 * Wraps a fixed-length string array that callers read or replace through Vector, and formats it as
 * indexed entries for display.
 */
namespace DRADAVAN
{
  // A vector of string values for storage of data lines in bulk

  public class StringVector
  {
    public StringVector(int theVectorLength)
    {
      m_StringVector = new string[theVectorLength];
    }
    public StringVector(params string[] theItems)
    {
      m_StringVector = new string[theItems.Length];
      // Copies each item into a new array, so later changes to an array passed by the caller do
      // not reach this vector.
      for(int index = 0; index <= theItems.GetUpperBound(0); index++) m_StringVector[index] = theItems[index];
    }
    public string[] Vector
    {
      get { return m_StringVector; }
      set { m_StringVector = value; }
    }
    public override string ToString()
    {
      string strVector = "";
      strVector += "{";
      for(int index = 0; index <= m_StringVector.GetUpperBound(0); index++)
      {
        if (index > 0) strVector += ",";
      // For items "a" and "b" the result is {[0]=a,[1]=b}, and an empty vector gives {}.
      strVector += string.Format("[{0}]={1}", index, m_StringVector[index]);
      }
      strVector += "}";

      return strVector;
    }
    private string[] m_StringVector;
  }
}
