/*
 * Holds one settable flag, Active, and no logic of its own.
 */
namespace ulbempworkplan
{
    public class ATP
    {
        public bool Active { get; set; }
    }
}
