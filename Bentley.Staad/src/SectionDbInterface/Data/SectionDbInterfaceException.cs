/*
 * Single exception type raised by the section database classes, which usually prepend the
 * underlying error's message to their own text instead of passing an inner exception.
 */
using System;
using System.Runtime.Serialization;

namespace Bentley.Staad.SectionDbInterface.Data
{
  [Serializable]
  public class SectionDbInterfaceException : Exception
  {
    public SectionDbInterfaceException()
    { }

    public SectionDbInterfaceException(string message)
      : base(message)
    {
    }

    public SectionDbInterfaceException(string message, Exception inner)
      : base(message, inner)
    {
    }

    protected SectionDbInterfaceException(SerializationInfo info, StreamingContext context)
    {
    }
  }
}
