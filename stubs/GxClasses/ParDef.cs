// Stand-in for the generator's runtime library: one parameter of a cursor definition.
namespace GeneXus.Data.NTier
{
   public class ParDef
   {
      public ParDef( string name, GXType type, int size, int scale )
      {
         Name = name;
         Type = type;
         Size = size;
         Scale = scale;
      }

      public string Name { get; }
      public GXType Type { get; }
      public int Size { get; }
      public int Scale { get; }
      public bool Nullable { get; set; }
   }
}
