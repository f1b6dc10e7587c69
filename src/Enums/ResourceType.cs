/*
 * Kinds of resource target: web address, directory, file, or unknown.
 */
namespace inTouch.Enums
{
    enum ResourceType
    {
        url,
        directory,
        file,
        unknown
    }
}
