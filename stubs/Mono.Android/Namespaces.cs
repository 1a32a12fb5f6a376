// Stand-in for namespaces of Mono.Android that the binding files import but take nothing from;
// a namespace exists only through a type, so each holds an empty internal one.
namespace Android.Content.Res { static class Placeholder { } }
namespace Android.Graphics { static class Placeholder { } }
namespace Java.IO { static class Placeholder { } }
