// Stand-in for the generator's runtime library: the messages a request gives the user
// (type 1 = error, 0 = notice), each optionally tied to a control.
using System.Collections.Generic;
using System.Text;
using GeneXus.Utils;

namespace GeneXus.Application
{
   public class msglist : GxSimpleCollection
   {
      public class Message
      {
         public string Text;
         public int Type;
         public string Att;
      }

      List<Message> items = new List<Message>();
      public short DisplayMode = 1;

      public int ItemCount
      {
         get { return items.Count; }
      }

      public Message Item( int index )
      {
         return items[index - 1];
      }

      public void addItem( string text )
      {
         addItem(text, 0, "");
      }

      public void addItem( string text, string id, int type, string att )
      {
         addItem(text, type, att);
      }

      public void addItem( string text, int type )
      {
         addItem(text, type, "");
      }

      public void addItem( string text, int type, string att )
      {
         items.Add(new Message { Text = text, Type = type, Att = att });
      }

      public void removeAllItems( )
      {
         items.Clear();
      }

      public override string ToJavascriptSource( )
      {
         StringBuilder sb = new StringBuilder("[");
         for ( int i = 0; i < items.Count; i++ )
         {
            if ( i > 0 )
               sb.Append(',');
            sb.Append("{\"text\":").Append(GXUtil.JSonString(items[i].Text))
              .Append(",\"type\":").Append(items[i].Type)
              .Append(",\"att\":").Append(GXUtil.JSonString(items[i].Att)).Append('}');
         }
         return sb.Append(']').ToString();
      }
   }
}
