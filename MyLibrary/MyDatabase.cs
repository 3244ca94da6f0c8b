using System;
using System.Collections.Generic;

namespace MyLibrary
{
    [Serializable]
    public class MyDatabase
    {
        /// <summary>
        /// Each stored row has exactly m_headers.Length cells when added through addEntry; the last
        /// cell serves as the row key for removeEntry(string[]) and setEntryValue.
        /// </summary>
        public List<string[]> m_entries;
        public string[] m_headers;
        public string m_name;
        public bool m_altered;

        public MyDatabase(string[] headers)
        {
            m_entries = new List<string[]>();
            // Copies the headers so later changes to the caller's array do not reach this table.
            m_headers = new string[headers.Length];
            for (int i = 0; i < headers.Length; i++)
            {
                m_headers[i] = headers[i];
            }
        }

        /// <summary>
        /// Leaves every field null, so m_entries and m_headers must be set before any other member
        /// is used.
        /// </summary>
        public MyDatabase(){}

        public String this[int i, int j]
        {
            get
            {
                return m_entries[i][j];
            }
            set
            {
                m_entries[i][j] = value;
            }
        }
        /// <summary>
        /// This function expects the entry as an "string[]" where the i-th value corresponds to the value whose header is the i-th header in the database within the database's orders.
        /// </summary>
        public void addEntry(string[] entry)
        {
            // Extra cells beyond the header count are dropped; a shorter entry throws
            // IndexOutOfRangeException.
            string[] add = new string[m_headers.Length];
            for (int i = 0; i < m_headers.Length; i++)
            {
                add[i] = entry[i];
            }
            m_entries.Add(add);
        }
        /// <summary>
        /// This function expects an entry as an "string[]" and removes the first element whose last field (the key) matches the last field of the entry.<br></br>
        /// When the entry index is known, the overloaded "removeEntry(int)" can be used instead.
        /// </summary>
        public void removeEntry(string[] entry)
        {
            for (int i = 0; i < m_entries.Count; i++)
            {
                // Only the first row with a matching key is removed, so duplicate keys leave later
                // copies in place.
                if (m_entries[i][m_headers.Length - 1].Equals(entry[m_headers.Length - 1]))
                {
                    m_entries.RemoveAt(i);
                    break;
                }
            }
        }
        /// <summary>
        /// WARNING: Use this function cautiously.
        /// </summary>
        public void removeEntry(int i)
        {
            m_entries.RemoveAt(i);
        }
        public String getFieldValue(int i, int j)
        {
            return m_entries[i][j].Trim();
        }
        public String[] getFieldValues(int i)
        {
            String[] temp = new string[numberOfFields];
            for (int j = 0; j < numberOfFields; j++)
            {
                temp[j] = getFieldValue(i, j);
            }
            return temp;
        }
        public void setFieldValue(int i, int j, String value)
        {
            // Values are trimmed on write here, but the indexer stores them untrimmed, so reads
            // trim again.
            m_entries[i][j] = value.Trim();
        }
        public String getFieldHeader(int i)
        {
            return m_headers[i].Trim();
        }
        public void setFieldHeader(int i, String value)
        {
            m_headers[i] = value.Trim();
        }
        public int numberOfEntries
        {
            get { return m_entries.Count; }
        }
        public int numberOfFields
        {
            get { return m_headers.Length; }
        }
        public String Name
        {
            get { return m_name?.Trim(); }
            set { m_name = value.Trim(); }
        }
        public bool Altered
        {
            get { return m_altered; }
            set { m_altered = value; }
        }
        /// <summary>
        /// Sets the first entry whose key (last field) matches the key of the parameter "entry" to the values corresponding to all other fields.
        /// </summary>
        public void setEntryValue(string[] entry)
        {
            for (int i = 0; i < m_entries.Count; i++)
            {
                // The key cell itself is never overwritten, so a row keeps its key; with no match
                // nothing changes.
                if (m_entries[i][m_headers.Length - 1].Equals(entry[m_headers.Length - 1]))
                {
                    for (int j = 0; j < m_headers.Length-1; j++)
                    {
                        // Writes through the indexer, so these values are not trimmed, and
                        // m_altered is not set.
                        this[i, j] = entry[j];
                    }
                    break;
                }
            }
        }
    }
}
