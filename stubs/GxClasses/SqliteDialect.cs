// Part of the SQLite stand-in for the generator's runtime data layer: turns the T-SQL the
// program's cursors hold into SQLite's at run time (the program's SQL text is never changed).
// Drops table hints WITH (NOLOCK|UPDLOCK|...), OPTION (...) and the schema dbo. before names,
// turns TOP n into LIMIT n, SCOPE_IDENTITY()/@@IDENTITY into last_insert_rowid(), text + ' ' +
// text into ||, convert(type, x) into CAST or a date literal, and @name / ? parameters into
// positional ?; the names are kept in order (null for ?).
// TurnDdl also turns CREATE TABLE types: varchar(MAX), money, IDENTITY(1,1) (a key's, or another
// column's through a trigger); text columns get
// COLLATE RTRIM so that trailing blanks are ignored as SQL Server does for char columns; an index's
// NONCLUSTERED goes, DROP INDEX [i] ON [t] becomes DROP INDEX [i]; SCHEMA_NAME() is dbo, the schema
// whose prefix dbo. is dropped.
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
         sql = Regex.Replace(sql, @"^(\s*--[^\n]*\n)+", "");
         sql = Regex.Replace(sql, @"^(\s*CREATE\s+(?:UNIQUE\s+)?)(?:NON)?CLUSTERED\s+", "$1", RegexOptions.IgnoreCase);
         sql = Regex.Replace(sql, @"^(\s*DROP\s+INDEX\s+\[[^\]]*\])\s+ON\s+\[[^\]]*\]", "$1", RegexOptions.IgnoreCase);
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
               {
                  // An identity column outside the key: an insert that leaves it out gets the next
                  // number from a trigger.
                  string table = Regex.Match(sql, @"CREATE\s+TABLE\s+\[(\w+)\]", RegexOptions.IgnoreCase).Groups[1].Value;
                  string column = id.Groups[1].Value;
                  sql = identityColumn.Replace(sql, m => m.Value.Substring(0, Regex.Match(m.Value, @"\s+NOT\s+NULL", RegexOptions.IgnoreCase).Index) + " NULL");
                  return Turn(sql).Text + ";\nCREATE TRIGGER [" + table + "_" + column + "] AFTER INSERT ON [" + table + "] WHEN NEW.[" + column + "] IS NULL BEGIN UPDATE [" + table + "] SET [" + column + "] = (SELECT IFNULL(MAX([" + column + "]), 0) + 1 FROM [" + table + "]) WHERE rowid = NEW.rowid; END";
               }
            }
         }
         return Turn(sql).Text;
      }

      // Batches a program writes itself (GxCommand): T-SQL runs statements one after the other
      // with no separator; each starts with one of these words outside parentheses and quotes.
      static readonly Regex statementStart = new Regex(@"\b(insert|update|delete|truncate)\b", IC);

      /// The statements of a T-SQL batch, each turned into SQLite's: TRUNCATE TABLE and DELETE
      /// without FROM become DELETE FROM; UPDATE ... FROM target JOIN other ON ... becomes SQLite's
      /// UPDATE ... FROM other WHERE ...; DATEDIFF(day|week, a, b) counts days between julian
      /// days (b - n is n days before b); CONVERT with a nested expression, { fn CONCAT(a, b) },
      /// len and substring take SQLite's forms; a + next to a text literal or between two text
      /// columns (textColumns) joins text; = and <> with a text literal ignore case.
      public static List<string> TurnBatch( string batch, ICollection<string> textColumns )
      {
         List<string> statements = new List<string>();
         int depth = 0, start = 0;
         for ( int i = 0; i < batch.Length; i++ )
         {
            char c = batch[i];
            if ( c == '\'' )
            {
               int j = batch.IndexOf('\'', i + 1);
               while ( j >= 0 && j + 1 < batch.Length && batch[j + 1] == '\'' )
                  j = batch.IndexOf('\'', j + 2);
               i = j < 0 ? batch.Length : j;
            }
            else if ( c == '(' || c == '{' ) depth++;
            else if ( c == ')' || c == '}' ) depth--;
            else if ( depth == 0 && char.IsLetter(c) && (i == 0 || !char.IsLetterOrDigit(batch[i - 1]) && batch[i - 1] != '_') )
            {
               Match m = statementStart.Match(batch, i);
               if ( m.Success && m.Index == i && i > start && batch.Substring(start, i - start).Trim().Length > 0 )
               {
                  statements.Add(batch.Substring(start, i - start));
                  start = i;
               }
            }
         }
         statements.Add(batch.Substring(start));
         List<string> turned = new List<string>();
         foreach ( string statement in statements )
            if ( statement.Trim().Length > 0 )
               turned.Add(TurnStatement(statement.Trim(), textColumns));
         return turned;
      }

      static readonly Regex truncate = new Regex(@"^truncate\s+table\s+", IC);
      static readonly Regex deleteNoFrom = new Regex(@"^delete\s+(?!from\b)", IC);
      static readonly Regex updateJoin = new Regex(@"^update\s+(\w+)\s+set\s+(.*?)\s+FROM\s+(\w+)\s+INNER\s+JOIN\s+(\w+)\s+ON\s+(.*?)\s+where\s+(.*)$", IC | RegexOptions.Singleline);
      static readonly Regex textPlus = new Regex(@"'\s*\+\s*|\s*\+\s*'|\}\s*\+\s*", RegexOptions.Compiled);
      static readonly Regex columnPlus = new Regex(@"\b([A-Za-z_][\w]*\.)?([A-Za-z_]\w*)\s*\+\s*([A-Za-z_][\w]*\.)?([A-Za-z_]\w*)\b", RegexOptions.Compiled);

      static string TurnStatement( string s, ICollection<string> textColumns )
      {
         s = truncate.Replace(s, "DELETE FROM ");
         s = deleteNoFrom.Replace(s, "DELETE FROM ");
         Match u = updateJoin.Match(s);
         if ( u.Success && ( string.Equals(u.Groups[1].Value, u.Groups[3].Value, System.StringComparison.OrdinalIgnoreCase) || string.Equals(u.Groups[1].Value, u.Groups[4].Value, System.StringComparison.OrdinalIgnoreCase) ) )
         {
            string other = string.Equals(u.Groups[1].Value, u.Groups[3].Value, System.StringComparison.OrdinalIgnoreCase) ? u.Groups[4].Value : u.Groups[3].Value;
            s = "UPDATE " + u.Groups[1].Value + " SET " + u.Groups[2].Value + " FROM " + other + " WHERE (" + u.Groups[5].Value + ") AND (" + u.Groups[6].Value + ")";
         }
         s = Calls(s, "DATEDIFF", args => {
            string from = DateArg(args[1]), to = DateArg(args[2]);
            string days = "(julianday(" + to + ") - julianday(" + from + "))";
            return "CAST(" + (args[0].Trim().ToLowerInvariant().StartsWith("w") ? days + " / 7" : days) + " AS INTEGER)";
         });
         s = Calls(s, "CONVERT", args => args.Count < 2 ? null : "CAST(" + args[1] + " AS " + (args[0].ToUpperInvariant().Contains("CHAR") ? "TEXT" : args[0].ToUpperInvariant().Contains("INT") ? "INTEGER" : "REAL") + ")");
         s = Regex.Replace(s, @"\{\s*fn\s+", "", IC);
         s = Calls(s, "CONCAT", args => "(" + string.Join(" || ", args) + ")");
         s = Regex.Replace(s, @"\)\s*\}", ")");
         s = Regex.Replace(s, @"\blen\s*\(", "length(", IC);
         s = Regex.Replace(s, @"\bsubstring\s*\(", "substr(", IC);
         s = OutsideLiterals(s, part => columnPlus.Replace(part, m => textColumns.Contains(m.Groups[2].Value) && textColumns.Contains(m.Groups[4].Value) ? m.Groups[1].Value + m.Groups[2].Value + " || " + m.Groups[3].Value + m.Groups[4].Value : m.Value));
         // T-SQL compares text without regard to case (the server's collation).
         s = Regex.Replace(s, @"(=|<>)\s*('(?:[^']|'')*')", "$1 $2 COLLATE NOCASE");
         s = textPlus.Replace(s, m => m.Value.Contains("'") ? (m.Value.TrimStart().StartsWith("'") ? "' || " : " || '") : ") || ");
         return Turn(s).Text;
      }

      // A date argument: "x - n" is n days before x.
      static string DateArg( string arg )
      {
         Match m = Regex.Match(arg.Trim(), @"^(.*?)\s*-\s*(\d+)$");
         return m.Success ? "datetime(" + m.Groups[1].Value + ", '-" + m.Groups[2].Value + " days')" : arg.Trim();
      }

      // Each call name(...) whose arguments (split at top-level commas) the function turns; a null
      // answer keeps the call.
      static string Calls( string s, string name, System.Func<List<string>, string> turn )
      {
         Regex call = new Regex(@"\b" + name + @"\s*\(", IC);
         int from = 0;
         Match m;
         while ( (m = call.Match(s, from)).Success )
         {
            List<string> args = new List<string>();
            int depth = 1, argStart = m.Index + m.Length, i = argStart;
            for ( ; i < s.Length && depth > 0; i++ )
            {
               char c = s[i];
               if ( c == '\'' )
               {
                  int j = s.IndexOf('\'', i + 1);
                  i = j < 0 ? s.Length : j;
               }
               else if ( c == '(' ) depth++;
               else if ( c == ')' && --depth == 0 ) args.Add(s.Substring(argStart, i - argStart).Trim());
               else if ( c == ',' && depth == 1 )
               {
                  args.Add(s.Substring(argStart, i - argStart).Trim());
                  argStart = i + 1;
               }
            }
            string replacement = turn(args);
            if ( replacement == null )
            {
               from = m.Index + m.Length;
               continue;
            }
            s = s.Substring(0, m.Index) + replacement + s.Substring(i);
            from = m.Index + replacement.Length;
         }
         return s;
      }

      // The function applied to the text outside string literals only.
      static string OutsideLiterals( string s, System.Func<string, string> turn )
      {
         StringBuilder sb = new StringBuilder();
         int last = 0;
         for ( int i = 0; i < s.Length; i++ )
         {
            if ( s[i] != '\'' )
               continue;
            int j = s.IndexOf('\'', i + 1);
            while ( j >= 0 && j + 1 < s.Length && s[j + 1] == '\'' )
               j = s.IndexOf('\'', j + 2);
            j = j < 0 ? s.Length - 1 : j;
            sb.Append(turn(s.Substring(last, i - last))).Append(s, i, j - i + 1);
            last = j + 1;
            i = j;
         }
         return sb.Append(turn(s.Substring(last))).ToString();
      }

      static Turned TurnNew( string sql )
      {
         string s = RemoveOptions(sql);
         s = hints.Replace(s, "");
         s = dbo.Replace(s, "");
         s = Regex.Replace(s, @"\bSCHEMA_NAME\s*\(\s*\)", "'dbo'", RegexOptions.IgnoreCase);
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
