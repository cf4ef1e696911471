/*
 * Lists direction choices for a motion as short values numbered 0 to 3.
 */
namespace ProConOS_eCLR
{
    public enum MC_Direction : short
    {
        positive_direction = 0,
        shortest_way = 1,
        negative_direction = 2,
        current_direction = 3,
    }
}
