using Digital.Domain.Common;

namespace Digital.Domain.Entities
{
    /// <summary>
    /// Inherits Id, CompId and timestamps; Code holds the range name.
    /// </summary>
    public class IdentityCode : EntityBase
    {
        /// <summary>
        /// Tên dải mã
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// Mô tả Identitycode
        /// </summary>
        public string Description { get; set; }
     

    }
}
