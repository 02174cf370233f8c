/*
 * Starts the web application as a separate mono process on a copy of the web folder and drives it
 * over HTTP like a user. WebHost copies the folder to a new temporary root without App_Data, edits
 * appSettings in the copy's web.config, picks a free loopback port, launches Host.exe and waits
 * until the port accepts connections; Sql, Insert and Query open that copy's SQLite file directly.
 * Browser keeps cookies, the last page and its address, rebuilds the form's fields from the HTML
 * and posts them back with an event name. Dispose kills the process and deletes the root.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Threading;
using Mono.Data.Sqlite;

namespace Facturacion.Tests
{
   /// The application as the README starts it: Host.exe serving a copy of web/ (with a database
   /// of its own) on a free port of 127.0.0.1.
   public sealed class WebHost : IDisposable
   {
      // Hosts still running when the test run ends (a test class whose constructor failed is not
      // disposed) are stopped then.
      static readonly List<Process> running = new List<Process>();

      static WebHost( )
      {
         AppDomain.CurrentDomain.ProcessExit += (s, e) =>
         {
            // The list is copied first, so the loop walks a snapshot of the hosts started so far.
            foreach ( Process p in running.ToArray() )
               if ( !p.HasExited ) p.Kill();
         };
      }

      /// <summary>
      /// Climbs four folders from the test output folder: from tests/bin/Debug/net472/ it reaches
      /// the folder above tests, whose web folder is the one copied.
      /// </summary>
      public static readonly string WebFolder = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../web"));
      /// <summary>
      /// The GUID in N format is 32 hex digits without hyphens, so each host gets a folder, and a
      /// database, of its own.
      /// </summary>
      public readonly string Root = Path.Combine(Path.GetTempPath(), "facturacion-" + Guid.NewGuid().ToString("N"));
      public int Port { get; private set; }
      Process process;

      /// settings: key, value pairs written into the copy's web.config before it starts.
      public WebHost( params string[] settings )
      {
         Copy(WebFolder, Root);
         // Settings come as key, value pairs; an odd last key has no value and is skipped, because
         // the loop needs i + 1 in range.
         for ( int i = 0; i + 1 < settings.Length; i += 2 )
            Setting(settings[i], settings[i + 1]);
         Start();
      }

      void Setting( string key, string value )
      {
         string config = Path.Combine(Root, "web.config");
         string text = File.ReadAllText(config);
         string entry = "<add key=\"" + key + "\" value=\"" + value + "\" />";
         // Only an entry written exactly in this form, with double quotes and " />", is found and
         // replaced; otherwise the entry is inserted as the first child of appSettings, and a file
         // without an "<appSettings>" tag is left unchanged.
         Regex existing = new Regex("<add key=\"" + Regex.Escape(key) + "\" value=\"[^\"]*\" />");
         text = existing.IsMatch(text) ? existing.Replace(text, entry) : text.Replace("<appSettings>", "<appSettings>\n    " + entry);
         File.WriteAllText(config, text);
      }

      static void Copy( string from, string to )
      {
         Directory.CreateDirectory(to);
         foreach ( string file in Directory.GetFiles(from) )
            File.Copy(file, Path.Combine(to, Path.GetFileName(file)));
         // App_Data is skipped at every depth, so the copy starts without the source folder's
         // database files.
         foreach ( string dir in Directory.GetDirectories(from) )
            if ( Path.GetFileName(dir) != "App_Data" )
               Copy(dir, Path.Combine(to, Path.GetFileName(dir)));
      }

      public void Start( )
      {
         // Binding to port 0 lets the system choose a free port; the listener is stopped again so
         // Host.exe can bind that port itself.
         TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
         probe.Start();
         Port = ((IPEndPoint)probe.LocalEndpoint).Port;
         probe.Stop();
         ProcessStartInfo info = new ProcessStartInfo("mono", "\"" + Path.Combine(Root, "bin", "Host.exe") + "\" --root \"" + Root + "\" --port " + Port)
         {
            UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true
         };
         // MONO_IOMAP=all asks Mono to resolve file paths without regard to case and with either
         // kind of slash.
         info.EnvironmentVariables["MONO_IOMAP"] = "all";
         process = Process.Start(info);
         lock ( running ) running.Add(process);
         // Both streams are read asynchronously so the child does not block on a full pipe;
         // standard output is dropped and errors are copied to the test's error output.
         process.OutputDataReceived += (s, e) => { };
         process.ErrorDataReceived += (s, e) => { if ( e.Data != null ) Console.Error.WriteLine(e.Data); };
         process.BeginOutputReadLine();
         process.BeginErrorReadLine();
         // Polls up to 300 times with 100 ms pauses, about 30 seconds, and returns on the first
         // connection that succeeds; only socket errors are retried.
         for ( int i = 0; i < 300; i++ )
         {
            try
            {
               using ( TcpClient c = new TcpClient("127.0.0.1", Port) )
                  return;
            }
            catch ( SocketException )
            {
               Thread.Sleep(100);
            }
         }
         throw new InvalidOperationException("The host did not start");
      }

      public void Stop( )
      {
         // A second call, or one after the host has already exited, does nothing.
         if ( process != null && !process.HasExited )
         {
            process.Kill();
            process.WaitForExit();
         }
      }

      /// <summary>
      /// When redirects are not followed, a test can read through Location where an answer points.
      /// </summary>
      public Browser NewBrowser( bool followRedirects = true )
      {
         return new Browser("http://127.0.0.1:" + Port + "/", followRedirects);
      }

      /// Runs SQL on the application's database (test data that no page of the build enters).
      public void Sql( string sql )
      {
         // Each call opens and closes its own connection to the copy's database file, so nothing
         // stays open between calls.
         using ( SqliteConnection c = new SqliteConnection("Data Source=" + Path.Combine(Root, "App_Data", "facturacion.db")) )
         {
            c.Open();
            using ( SqliteCommand cmd = new SqliteCommand(sql, c) )
               cmd.ExecuteNonQuery();
         }
      }

      /// Inserts one row of test data, naming only the columns the test is about; the other
      /// required columns get blanks, zeros or the empty date, as the program writes them.
      public void Insert( string table, string columns, params object[] values )
      {
         Insert(Path.Combine(Root, "App_Data", "facturacion.db"), table, columns, values);
      }

      public static void Insert( string dbFile, string table, string columns, params object[] values )
      {
         // Names are used exactly as split, without trimming, and the values must follow the order
         // of the named columns; defaulted columns are appended after them.
         List<string> names = new List<string>(columns.Split(','));
         List<object> all = new List<object>(values);
         using ( SqliteConnection c = new SqliteConnection("Data Source=" + dbFile) )
         {
            c.Open();
            using ( SqliteDataReader r = new SqliteCommand("PRAGMA table_info([" + table + "])", c).ExecuteReader() )
            {
               while ( r.Read() )
               {
                  string name = r.GetString(1), type = r.GetString(2).ToLower();
                  if ( r.GetInt32(3) == 1 && !names.Contains(name) )
                  {
                     names.Add(name);
                     // Types are checked in this order: a type containing "char" or "text" gets
                     // "", one containing "date" gets "1753-01-01 00:00:00", and any other, such
                     // as integer or decimal, gets 0.
                     all.Add(type.Contains("char") || type.Contains("text") ? (object)"" : type.Contains("date") ? (object)"1753-01-01 00:00:00" : 0);
                  }
               }
            }
            // Example: Insert("T", "A,B", 1, 2) on a table with a not-null varchar column C runs
            // INSERT INTO [T] ([A], [B], [C]) VALUES (@0, @1, @2) with 1, 2 and "".
            SqliteCommand cmd = new SqliteCommand("INSERT INTO [" + table + "] ([" + string.Join("], [", names) + "]) VALUES (" + string.Join(", ", names.ConvertAll(n => "@" + names.IndexOf(n))) + ")", c);
            for ( int i = 0; i < all.Count; i++ )
               cmd.Parameters.AddWithValue("@" + i, all[i]);
            cmd.ExecuteNonQuery();
         }
      }

      /// The first column of the first row of a query on the application's database, as text.
      public string Query( string sql )
      {
         using ( SqliteConnection c = new SqliteConnection("Data Source=" + Path.Combine(Root, "App_Data", "facturacion.db")) )
         {
            c.Open();
            // ExecuteScalar gives the first column of the first row; Convert.ToString turns a
            // missing or null result into "" and formats numbers with the invariant culture, so
            // 1.5 is written with a dot.
            using ( SqliteCommand cmd = new SqliteCommand(sql, c) )
               return Convert.ToString(cmd.ExecuteScalar(), System.Globalization.CultureInfo.InvariantCulture);
         }
      }

      public void Dispose( )
      {
         Stop();
         // A root that cannot be deleted is left behind instead of failing the test; only
         // IOException is ignored.
         try { Directory.Delete(Root, true); } catch ( IOException ) { }
      }
   }

   /// A user's browser: keeps the session cookie and the last page, and submits its form with
   /// every field as a browser would, plus the changes and the button's event.
   public sealed class Browser
   {
      readonly HttpClient client;
      public string Html { get; private set; } = "";
      /// Where the last answer sends the browser, when it is not followed.
      public string Location { get; private set; }
      string url = "";

      public Browser( string baseUrl, bool followRedirects = true )
      {
         // The cookie container keeps the session cookie across this browser's requests; separate
         // Browser objects have separate sessions.
         client = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer(), AllowAutoRedirect = followRedirects }) { BaseAddress = new Uri(baseUrl) };
      }

      public byte[] Download( string path )
      {
         // Leading slashes are trimmed so the path resolves under the base address, which ends
         // with a slash.
         return client.GetByteArrayAsync(path.TrimStart('/')).Result;
      }

      public Browser Open( string page )
      {
         url = page;
         // Check replaces url with the address actually answered, so a redirect changes where the
         // next Submit posts.
         Html = Check(client.GetAsync(page).Result);
         return this;
      }

      /// The address of the page shown (after any redirect); the form posts back to it.
      public string Url
      {
         get { return url; }
      }

      public Browser Submit( string eventName, params string[] fieldValues )
      {
         // Starts from every field the last page shows, then the caller's pairs override or add
         // fields and _EventName names the button; the new page replaces Html, so calls can be
         // chained.
         Dictionary<string, string> fields = FormFields();
         for ( int i = 0; i + 1 < fieldValues.Length; i += 2 )
            fields[fieldValues[i]] = fieldValues[i + 1];
         fields["_EventName"] = eventName;
         Html = Check(client.PostAsync(url, new FormUrlEncodedContent(fields)).Result);
         return this;
      }

      /// Submits the form as a browser does when a file is chosen (multipart), with the file in its
      /// field.
      public Browser SubmitFile( string eventName, string fileField, string fileName, byte[] content, params string[] fieldValues )
      {
         Dictionary<string, string> fields = FormFields();
         for ( int i = 0; i + 1 < fieldValues.Length; i += 2 )
            fields[fieldValues[i]] = fieldValues[i + 1];
         fields["_EventName"] = eventName;
         // The file field is dropped from the text fields, so it is sent only once, as the file
         // part with its file name.
         fields.Remove(fileField);
         MultipartFormDataContent form = new MultipartFormDataContent();
         foreach ( KeyValuePair<string, string> field in fields )
            form.Add(new StringContent(field.Value), field.Key);
         form.Add(new ByteArrayContent(content), fileField, fileName);
         Html = Check(client.PostAsync(url, form).Result);
         return this;
      }

      string Check( HttpResponseMessage response )
      {
         // After followed redirects, the request message holds the final address; the leading
         // slash is trimmed so the address stays relative to the base.
         url = response.RequestMessage.RequestUri.PathAndQuery.TrimStart('/');
         string body = response.Content.ReadAsStringAsync().Result;
         Location = response.Headers.Location == null ? null : response.Headers.Location.OriginalString;
         // An error status that carries a Location header, such as an unfollowed redirect, is
         // returned as a page; any other error status throws with its code and body.
         if ( !response.IsSuccessStatusCode && Location == null )
            throw new HttpRequestException((int)response.StatusCode + ": " + body);
         return body;
      }

      public Dictionary<string, string> FormFields( )
      {
         Dictionary<string, string> fields = new Dictionary<string, string>();
         foreach ( Match m in Regex.Matches(Html, "<input([^>]*)>") )
         {
            // Attributes are found only when written with double quotes; an input with the same
            // name as an earlier one replaces it, so a radio group keeps its checked button.
            string name = Attr(m.Groups[1].Value, "name"), type = Attr(m.Groups[1].Value, "type");
            // A browser posts no submit button but the one pressed, and no unchecked box or radio button.
            if ( name != null && type != "submit" && ( ( type != "checkbox" && type != "radio" ) || Regex.IsMatch(m.Groups[1].Value, "\\bchecked\\b") ) )
               fields[name] = Attr(m.Groups[1].Value, "value") ?? "";
         }
         // Textarea content is taken up to the first "<" and HTML-decoded.
         foreach ( Match m in Regex.Matches(Html, "<textarea[^>]*name=\"([^\"]*)\"[^>]*>([^<]*)</textarea>") )
            fields[m.Groups[1].Value] = WebUtility.HtmlDecode(m.Groups[2].Value);
         foreach ( Match m in Regex.Matches(Html, "<select[^>]*name=\"([^\"]*)\"[^>]*>(.*?)</select>", RegexOptions.Singleline) )
         {
            // A selected option is found only when " selected" directly follows its value
            // attribute; without one the first option is posted, and with no option at all the
            // value is "".
            Match selected = Regex.Match(m.Groups[2].Value, "<option value=\"([^\"]*)\" selected");
            Match first = Regex.Match(m.Groups[2].Value, "<option value=\"([^\"]*)\"");
            // A field of the same name already taken from an input is kept.
            if ( !fields.ContainsKey(m.Groups[1].Value) )
               fields[m.Groups[1].Value] = WebUtility.HtmlDecode(selected.Success ? selected.Groups[1].Value : first.Groups[1].Value);
         }
         return fields;
      }

      static string Attr( string tag, string name )
      {
         // The word boundary stops the name from matching the end of a longer attribute, such as
         // value inside datavalue.
         Match m = Regex.Match(tag, "\\b" + name + "=\"([^\"]*)\"");
         return m.Success ? WebUtility.HtmlDecode(m.Groups[1].Value) : null;
      }

      public string Field( string name )
      {
         string value;
         // Returns null when the page has no such field, so a test can tell a missing field from
         // an empty one.
         return FormFields().TryGetValue(name, out value) ? value : null;
      }

      public List<string> Messages( )
      {
         List<string> messages = new List<string>();
         // Messages are taken in page order from any element whose class is gx-, then lower-case
         // letters, then -message, with the text read up to the next tag.
         foreach ( Match m in Regex.Matches(Html, "class=\"gx-[a-z]*-message\">([^<]*)<") )
            messages.Add(WebUtility.HtmlDecode(m.Groups[1].Value));
         return messages;
      }
   }
}
