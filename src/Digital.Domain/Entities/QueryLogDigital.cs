using Digital.Domain.Common;
using Digital.Domain.Enum;

namespace Digital.Domain.Entities
{
    /// <summary>
    /// An unset DigitalCodeEnum reads as Digital_Success, value 0. An unset DigitalType is 0, which
    /// matches no DigitalTypeEnum member.
    /// </summary>
    public class QueryLogDigital : EntityBase
    {
        /// <summary>
        /// Mã truy vấn
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// Số mã
        /// </summary>
        public long Serial { get; set; }

        /// <summary>
        /// Số điện thoại
        /// </summary>
        public string PhoneNumber { get; set; }

        /// <summary>
        /// Loại mã số
        /// </summary>
        public DigitalTypeEnum DigitalType { get; set; }

        /// <summary>
        /// Loại lỗi
        /// </summary>
        public ErrorCodeDigitalEnum DigitalCodeEnum { get; set; }

       
    }
}
