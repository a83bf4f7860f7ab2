/*
 * An empty marker type whose namespace prefixes the embedded icon resource names.
 */
namespace SPHelpCollectionBuilder.Icons
{
    public class Dummy
    {
    }
}
