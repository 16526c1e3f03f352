// Stand-in for the Z.ExtensionMethods package, which is not served here: nothing from it is called.
namespace Z.ExtensionMethods
{
}
