using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace Facturacion.Tests
{
   /// The SMTP sink stand-in on a free port of 127.0.0.1, its messages in a folder of its own. The
   /// port has four digits at most, as the e-mail configuration takes it.
   public sealed class MailSink : IDisposable
   {
      readonly SmtpSink.SmtpSink sink;

      public MailSink( )
      {
         string folder = Path.Combine(Path.GetTempPath(), "mail-" + Guid.NewGuid().ToString("N"));
         for ( Random random = new Random(); sink == null; )
         {
            try
            {
               sink = new SmtpSink.SmtpSink(random.Next(2000, 10000), folder);
            }
            catch ( System.Net.Sockets.SocketException )
            {
            }
         }
      }

      public int Port
      {
         get { return sink.Port; }
      }

      public List<Mail> Messages( )
      {
         return Directory.GetFiles(sink.Folder, "*.eml").OrderBy(f => f).Select(f => new Mail(File.ReadAllText(f))).ToList();
      }

      public void Dispose( )
      {
         sink.Dispose();
         Directory.Delete(sink.Folder, true);
      }
   }

   /// A message as the sink stored it: its headers and its attachments (name, bytes).
   public sealed class Mail
   {
      public readonly string Text;
      public readonly Dictionary<string, byte[]> Attachments = new Dictionary<string, byte[]>();

      public Mail( string text )
      {
         Text = text;
         foreach ( string part in text.Split(new[] { "\r\n--" }, StringSplitOptions.None) )
         {
            Match name = Regex.Match(part, "filename=\"?([^\"\r\n]+)\"?");
            int body = part.IndexOf("\r\n\r\n");
            if ( name.Success && body > 0 )
               Attachments[name.Groups[1].Value] = Convert.FromBase64String(part.Substring(body).Trim());
         }
      }

      public string Header( string name )
      {
         Match m = Regex.Match(Text, "^" + name + ": (.*)$", RegexOptions.Multiline | RegexOptions.IgnoreCase);
         return m.Success ? m.Groups[1].Value.Trim() : null;
      }
   }
}
