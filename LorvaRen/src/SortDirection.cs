/*
 * Names the two directions a sort can run.
 */
namespace LorvaRen
{
    public enum SortDirection
    {
        /// <summary>
        /// Zero, so default(SortDirection) is Ascending.
        /// </summary>
        Ascending,
        Descending
    }
}
