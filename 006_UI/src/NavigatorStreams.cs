// The navigator streams the pages name. A field's NavigatorStream ties it to the page navigator
// of the same stream on its page, which steps it through the records; 0 means no navigator.
// The first (inner) navigator of a page is stream 1 and the one above it, whose SubNavigator is
// the first, is stream 2, as the pages that number their streams do.

namespace UI
{
    internal static class NavigatorStreams
    {
        /// <summary>The configuration records.</summary>
        public const int Config = 1;

        /// <summary>The second stream of a page.</summary>
        public const int USB2 = 2;
    }

    internal static class NavigatorStreamType
    {
        public const int NotApplicable = 0;

        public const int Config = 1;

        /// <summary>A navigator over one grid's records, one record per row.</summary>
        public const int OneToOne = 1;
    }
}

namespace XpaCore.Schema
{
    internal static class NavigatorStreams
    {
        /// <summary>The trunked profiles of an MPT network (the inner navigator).</summary>
        public const int MPT_TRK_PROFILE = 1;

        /// <summary>The MPT networks (the outer navigator).</summary>
        public const int MPT_NETWORKS = 2;
    }
}

namespace Garteno.XpaPublicInterface
{
    internal static class XPANavigatorStreams
    {
        /// <summary>The records of a parameter list (the inner navigator).</summary>
        public const int ParameterList = 1;

        /// <summary>The list the parameter lists belong to (the outer navigator).</summary>
        public const int FullParameterList = 2;
    }
}
