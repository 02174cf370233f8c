// Part of the SQLite stand-in for the generator's runtime data layer: turns the T-SQL the
// program's cursors hold into SQLite's at run time (the program's SQL text is never changed).
// Drops table hints WITH (NOLOCK|UPDLOCK|...), OPTION (...) and the schema dbo. before names,
// turns TOP n into LIMIT n, SCOPE_IDENTITY()/@@IDENTITY into last_insert_rowid(), text + ' ' +
// text into ||, convert(type, x) into CAST or a date literal, and @name / ? parameters into
// positional ?; the names are kept in order (null for ?).
// TurnDdl also turns CREATE TABLE types: varchar(MAX), money, IDENTITY(1,1); text columns get
// COLLATE RTRIM so that trailing blanks are ignored as SQL Server does for char columns.
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace GeneXus.Data.NTier.ADO
{
   internal static class SqliteDialect
   {
      internal class Turned
      {
         public string Text;
         public List<string> Marks = new List<string>();
      }

      const RegexOptions IC = RegexOptions.IgnoreCase | RegexOptions.Compiled;
      static readonly Regex hints = new Regex(@"\s+WITH\s*\(\s*(?:NOLOCK|UPDLOCK|ROWLOCK|HOLDLOCK|READPAST|XLOCK|PAGLOCK|TABLOCKX?|NOWAIT|READUNCOMMITTED|READCOMMITTED|REPEATABLEREAD|SERIALIZABLE)(?:\s*,\s*\w+)*\s*\)", IC);
      static readonly Regex option = new Regex(@"\s*\bOPTION\s*\(", IC);
      static readonly Regex top = new Regex(@"^(\s*SELECT\s+(?:DISTINCT\s+)?)TOP\s*\(?\s*(\d+)\s*\)?\s+", IC);
      static readonly Regex dbo = new Regex(@"\bdbo\.(?=\[|\w)", IC);
      // A + between a text literal and another text joins text in T-SQL; SQLite joins with ||.
      static readonly Regex concat = new Regex(@"(?<=')\s+\+\s+|\s+\+\s+(?=')", RegexOptions.Compiled);
      static readonly Regex identity = new Regex(@"SCOPE_IDENTITY\s*\(\s*\)|@@IDENTITY", IC);
      static readonly Regex convert = new Regex(@"\bconvert\s*\(\s*(\w+)\s*(?:\([\w\s,]*\))?\s*,\s*('[^']*'|[^,()]+?)\s*(?:,\s*\d+\s*)?\)", IC);
      static readonly Regex types = new Regex(@"\[[^\]]*\]|(?<t>\bn?varchar\s*\(\s*max\s*\)|\bvarbinary\s*\(\s*max\s*\)|\bimage\b|\bsmallmoney\b|\bmoney\b)", IC);
      static readonly Regex texts = new Regex(@"\[[^\]]*\]|(?<t>\bn?(?:var)?char\s*\(\s*\d+\s*\)|\btext\b)", IC);
      static readonly Regex identityColumn = new Regex(@"\[(\w+)\]\s+\w+(?:\s*\([^)]*\))?\s+NOT\s+NULL\s+IDENTITY\s*\(\s*\d+\s*,\s*\d+\s*\)", IC);
      static readonly ConcurrentDictionary<string, Turned> cache = new ConcurrentDictionary<string, Turned>();

      public static Turned Turn( string sql )
      {
         return cache.GetOrAdd(sql, TurnNew);
      }

      public static string TurnDdl( string sql )
      {
         if ( Regex.IsMatch(sql, @"^\s*CREATE\s+TABLE\b", RegexOptions.IgnoreCase) )
         {
            sql = types.Replace(sql, m => !m.Groups["t"].Success ? m.Value
               : m.Value.ToLower().StartsWith("smallmoney") ? "decimal(10,4)"
               : m.Value.ToLower().StartsWith("money") ? "decimal(19,4)"
               : m.Value.ToLower().Contains("char") ? "text" : "blob");
            sql = texts.Replace(sql, m => m.Groups["t"].Success ? m.Value + " COLLATE RTRIM" : m.Value);
            Match id = identityColumn.Match(sql);
            if ( id.Success )
            {
               string key = Regex.Escape(id.Groups[1].Value);
               Regex pk = new Regex(@"\s*,\s*PRIMARY\s+KEY\s*\(\s*\[" + key + @"\]\s*\)", RegexOptions.IgnoreCase);
               if ( pk.IsMatch(sql) )
                  sql = pk.Replace(identityColumn.Replace(sql, "[$1] INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL"), "");
               else
                  sql = Regex.Replace(sql, @"\s+IDENTITY\s*\(\s*\d+\s*,\s*\d+\s*\)", "", RegexOptions.IgnoreCase);
            }
         }
         return Turn(sql).Text;
      }

      static Turned TurnNew( string sql )
      {
         string s = RemoveOptions(sql);
         s = hints.Replace(s, "");
         s = dbo.Replace(s, "");
         s = identity.Replace(s, "last_insert_rowid()");
         s = concat.Replace(s, " || ");
         s = convert.Replace(s, Convert);
         Match t = top.Match(s);
         if ( t.Success )
            s = t.Groups[1].Value + s.Substring(t.Length).TrimEnd(' ', '\t', '\r', '\n', ';') + " LIMIT " + t.Groups[2].Value;
         return Parameters(s);
      }

      // OPTION (...) hints, with nested parentheses, up to their closing parenthesis.
      static string RemoveOptions( string s )
      {
         Match m;
         while ( (m = option.Match(s)).Success )
         {
            int depth = 1, i = m.Index + m.Length;
            for ( ; i < s.Length && depth > 0; i++ )
            {
               if ( s[i] == '(' ) depth++;
               else if ( s[i] == ')' ) depth--;
            }
            s = s.Substring(0, m.Index) + s.Substring(i);
         }
         return s;
      }

      static string Convert( Match m )
      {
         string type = m.Groups[1].Value.ToUpperInvariant();
         string expr = m.Groups[2].Value.Trim();
         Match ymd = Regex.Match(expr, @"^'(\d{4})(\d{2})(\d{2})'$");
         if ( type.StartsWith("DATE") && ymd.Success )
            return "'" + ymd.Groups[1].Value + "-" + ymd.Groups[2].Value + "-" + ymd.Groups[3].Value + " 00:00:00'";
         string to = type.Contains("INT") || type == "BIT" ? "INTEGER"
                   : type.Contains("DEC") || type.Contains("NUM") || type.Contains("MONEY") || type == "FLOAT" || type == "REAL" ? "REAL"
                   : "TEXT";
         return "CAST(" + expr + " AS " + to + ")";
      }

      // @name and ? outside string literals and [names] become ?, their names kept in order.
      static Turned Parameters( string s )
      {
         Turned r = new Turned();
         StringBuilder sb = new StringBuilder(s.Length);
         for ( int i = 0; i < s.Length; i++ )
         {
            char c = s[i];
            if ( c == '\'' || c == '[' )
            {
               char end = c == '[' ? ']' : '\'';
               int j = s.IndexOf(end, i + 1);
               while ( end == '\'' && j >= 0 && j + 1 < s.Length && s[j + 1] == '\'' )
                  j = s.IndexOf(end, j + 2);
               j = j < 0 ? s.Length - 1 : j;
               sb.Append(s, i, j - i + 1);
               i = j;
            }
            else if ( c == '@' && i + 1 < s.Length && (char.IsLetterOrDigit(s[i + 1]) || s[i + 1] == '_') )
            {
               int j = i + 1;
               while ( j < s.Length && (char.IsLetterOrDigit(s[j]) || s[j] == '_') )
                  j++;
               r.Marks.Add(s.Substring(i + 1, j - i - 1));
               sb.Append('?');
               i = j - 1;
            }
            else
            {
               if ( c == '?' )
                  r.Marks.Add(null);
               sb.Append(c);
            }
         }
         r.Text = sb.ToString();
         return r;
      }
   }
}
