namespace Prisatra.Nyms.Interface.NymTypes
{
    /// <summary>
    /// Enumerator used to set the status of a Nym.
    /// </summary>
    /// <remarks>At this time a Nym may only be set to a status of 'Active' or 'Disabled'.</remarks>
    public enum Status
    {
        /// <summary>
        /// Display value is: Active
        /// </summary>
        Active = 0,
        /// <summary>
        /// Display value is: Disabled
        /// </summary>
        Disabled = 1,
        /// <summary>
        /// Display value is: Expired
        /// </summary>
        Expired = 2,
        /// <summary>
        /// Display value is: Blocked
        /// </summary>
        Blocked = 3,
        /// <summary>
        /// Display value is: Pending
        /// </summary>
        Pending = 4
    }
}
