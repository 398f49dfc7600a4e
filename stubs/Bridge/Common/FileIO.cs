// Stand-in for the missing Bridge library (lorrevia.com.Bridge.Common): line-wise text files and
// chunk-wise binary files over System.IO streams.
using System;
using System.IO;
using System.Text;

namespace lorrevia.com.Bridge.Common
{
    /// <summary>Reads a text file line by line</summary>
    public class TextReader : IDisposable
    {
        private StreamReader m_Reader;

        private string m_Line;
        /// <summary>The line that Read moved to</summary>
        public string Line { get { return m_Line; } }

        public TextReader(string inFilePath, FileShare inFileShare, Encoding inEncoding)
        {
            m_Reader = new StreamReader(new FileStream(inFilePath, FileMode.Open, FileAccess.Read, inFileShare), inEncoding);
        }

        public TextReader(string inFilePath, Encoding inEncoding) : this(inFilePath, FileShare.Read, inEncoding)
        {
        }

        /// <summary>Moves to the next line; false at the end</summary>
        public bool Read()
        {
            m_Line = m_Reader.ReadLine();
            return m_Line != null;
        }

        public void Dispose()
        {
            m_Reader.Dispose();
        }
    }

    /// <summary>Writes a text file line by line</summary>
    public class TextWriter : IDisposable
    {
        private StreamWriter m_Writer;

        public TextWriter(string inFilePath, FileShare inFileShare, FileMode inFileMode, Encoding inEncoding)
        {
            m_Writer = new StreamWriter(new FileStream(inFilePath, inFileMode, FileAccess.Write, inFileShare), inEncoding);
        }

        /// <summary>Writes one line</summary>
        public void Write(string inLine)
        {
            m_Writer.WriteLine(inLine);
        }

        public void Dispose()
        {
            m_Writer.Dispose();
        }
    }

    /// <summary>Reads a binary file in chunks</summary>
    public class BinaryReader : IDisposable
    {
        private FileStream m_Stream;

        /// <summary>Length of the file in bytes</summary>
        public long FileLength { get { return m_Stream.Length; } }

        private byte[] m_Binary;
        /// <summary>The bytes that Read read</summary>
        public byte[] Binary { get { return m_Binary; } }

        public BinaryReader(string inFilePath, FileShare inFileShare)
        {
            m_Stream = new FileStream(inFilePath, FileMode.Open, FileAccess.Read, inFileShare);
        }

        /// <summary>Reads up to inSize bytes into Binary; false at the end</summary>
        public bool Read(int inSize)
        {
            byte[] aBuffer = new byte[inSize];
            int aLength = m_Stream.ReadAtLeast(aBuffer, inSize, false);
            if (aLength == 0)
            {
                return false;
            }
            Array.Resize(ref aBuffer, aLength);
            m_Binary = aBuffer;
            return true;
        }

        public void Dispose()
        {
            m_Stream.Dispose();
        }
    }

    /// <summary>Writes a binary file</summary>
    public class BinaryWriter : IDisposable
    {
        private FileStream m_Stream;

        public BinaryWriter(string inFilePath, FileShare inFileShare, FileMode inFileMode)
        {
            m_Stream = new FileStream(inFilePath, inFileMode, FileAccess.Write, inFileShare);
        }

        public void Write(byte[] inBytes)
        {
            m_Stream.Write(inBytes, 0, inBytes.Length);
        }

        public void Dispose()
        {
            m_Stream.Dispose();
        }
    }
}
