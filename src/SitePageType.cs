/*
 * Two page kinds, normal and tree, fixed at 0 and 1.
 */
namespace inTouch
{
    enum SitePageType
    {
        normalSitePage=0,
        treeSitePage=1
    }
}
