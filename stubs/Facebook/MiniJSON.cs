// Stand-in (not the Facebook SDK): the namespace Facebook.MiniJSON, imported by the level scripts and
// nothing in it used.
namespace Facebook.MiniJSON {
}
