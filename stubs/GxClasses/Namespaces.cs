// Stand-in for the generator's runtime library: namespaces that the program's files name in
// `using` lines but whose types it does not call. One empty marker type makes each exist.
namespace GeneXus.Cache { internal static class NamespaceMarker { } }
namespace GeneXus.Caching { internal static class NamespaceMarker { } }
namespace GeneXus.Data.NTier.ADO { internal static class NamespaceMarker { } }
namespace GeneXus.Http.Client { internal static class NamespaceMarker { } }
namespace GeneXus.Metadata { internal static class NamespaceMarker { } }
namespace GeneXus.Procedure { internal static class NamespaceMarker { } }
namespace GeneXus.Resources { internal static class NamespaceMarker { } }
namespace GeneXus.Search { internal static class NamespaceMarker { } }
namespace GeneXus.Web { internal static class NamespaceMarker { } }
namespace GeneXus.Web.Security { internal static class NamespaceMarker { } }
namespace GeneXus.XML { internal static class NamespaceMarker { } }
namespace GxWebStd { internal static class NamespaceMarker { } }
namespace GeneXus.Utils { internal static class NamespaceMarker { } }
namespace GeneXus.Http { internal static class NamespaceMarker { } }
namespace GeneXus.WebControls { internal static class NamespaceMarker { } }
namespace GeneXus.Data { internal static class NamespaceMarker { } }
namespace GeneXus.Data.NTier { internal static class NamespaceMarker { } }
