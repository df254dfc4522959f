using System;
using System.Collections.Generic;
using System.Text;

namespace EngineX.Utility
{
    /// <summary>
    /// Reads a table exported as CSV text (comma separated, fields with commas, quotes or line breaks
    /// in double quotes, "" for a quote inside them). Every caller passes (text, 2, 4, 1): lines and
    /// columns are counted from 1 as a spreadsheet shows them. Line nNameLine holds the column names,
    /// the data rows start at line nDataLine (the other lines above it are header lines, such as a
    /// description and a type line, and are skipped), and cells are read from column nFirstCol on.
    /// The getters count rows from 0 at the first data row and columns from 0 at nFirstCol.
    /// Blank data lines (nothing but separators) are not rows. Null or empty text gives a table
    /// without rows or columns.
    /// </summary>
    public class ReadCsvTools
    {
        private List<string[]> m_lstRows = new List<string[]>();

        private string[] m_arrNames = new string[0];

        private Dictionary<string, int> m_dicNameToCol = new Dictionary<string, int>();

        public ReadCsvTools(string text, int nNameLine, int nDataLine, int nFirstCol)
        {
            List<string[]> lines = Parse(text);
            int skip = nFirstCol - 1;
            if (nNameLine >= 1 && nNameLine <= lines.Count)
            {
                m_arrNames = Cut(lines[nNameLine - 1], skip);
                for (int i = 0; i < m_arrNames.Length; i++)
                {
                    // A repeated column name reads the first column of that name.
                    if (!m_dicNameToCol.ContainsKey(m_arrNames[i]))
                        m_dicNameToCol.Add(m_arrNames[i], i);
                }
            }
            for (int i = Math.Max(nDataLine, 1) - 1; i < lines.Count; i++)
            {
                if (IsBlank(lines[i]))
                    continue;
                m_lstRows.Add(Cut(lines[i], skip));
            }
        }

        /// <summary>Number of data rows.</summary>
        public int GetRowsCount()
        {
            return m_lstRows.Count;
        }

        /// <summary>Number of columns the name line gives, from the first read column on.</summary>
        public int GetColumnCount()
        {
            return m_arrNames.Length;
        }

        /// <summary>
        /// The cell at data row nRow, column nCol. A line shorter than the table reads its missing
        /// cells as empty text; a row outside the table throws ArgumentOutOfRangeException.
        /// </summary>
        public string GetDataByRowAndCol(int nRow, int nCol)
        {
            string[] row = m_lstRows[nRow];
            if (nCol < 0)
                throw new ArgumentOutOfRangeException("nCol");
            return nCol < row.Length ? row[nCol] : string.Empty;
        }

        /// <summary>
        /// The cell at data row nRow in the column named strName on the name line. A name the table
        /// lacks throws KeyNotFoundException naming it.
        /// </summary>
        public string GetDataByRowAndName(int nRow, string strName)
        {
            int col;
            if (!m_dicNameToCol.TryGetValue(strName, out col))
                throw new KeyNotFoundException("CSV column not found: " + strName);
            return GetDataByRowAndCol(nRow, col);
        }

        private static string[] Cut(string[] line, int skip)
        {
            if (skip <= 0)
                return line;
            if (skip >= line.Length)
                return new string[0];
            string[] cut = new string[line.Length - skip];
            Array.Copy(line, skip, cut, 0, cut.Length);
            return cut;
        }

        private static bool IsBlank(string[] line)
        {
            for (int i = 0; i < line.Length; i++)
            {
                if (line[i].Trim().Length > 0)
                    return false;
            }
            return true;
        }

        private static List<string[]> Parse(string text)
        {
            List<string[]> lines = new List<string[]>();
            if (string.IsNullOrEmpty(text))
                return lines;

            List<string> cells = new List<string>();
            StringBuilder cell = new StringBuilder();
            bool quoted = false;
            int start = text[0] == '\uFEFF' ? 1 : 0;
            for (int i = start; i < text.Length; i++)
            {
                char c = text[i];
                if (quoted)
                {
                    if (c != '"')
                        cell.Append(c);
                    else if (i + 1 < text.Length && text[i + 1] == '"')
                        cell.Append(text[++i]);
                    else
                        quoted = false;
                }
                else if (c == '"')
                    quoted = true;
                else if (c == ',')
                {
                    cells.Add(cell.ToString());
                    cell.Length = 0;
                }
                else if (c == '\r' || c == '\n')
                {
                    if (c == '\r' && i + 1 < text.Length && text[i + 1] == '\n')
                        i++;
                    cells.Add(cell.ToString());
                    cell.Length = 0;
                    lines.Add(cells.ToArray());
                    cells.Clear();
                }
                else
                    cell.Append(c);
            }
            if (cells.Count > 0 || cell.Length > 0)
            {
                cells.Add(cell.ToString());
                lines.Add(cells.ToArray());
            }
            return lines;
        }
    }
}
