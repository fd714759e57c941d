using Digital.Domain.Common;
using System;

namespace Digital.Domain.Entities
{
    /// <summary>
    /// Number and LengthSerial are nullable, so null means unset, which differs from zero.
    /// IdentityCodeId and the IdentityCode text are stored side by side, and nothing here keeps
    /// them in step. NumberCode is a string, unlike the long serial bounds.
    /// </summary>
    public class GenerateCode : EntityBase
    {
        /// <summary>
        /// Từ số
        /// </summary>
        public long FromSerial { get; set; }

        /// <summary>
        /// Đến số
        /// </summary>
        public long ToSerial { get; set; }

        /// <summary>
        /// Số lượng
        /// </summary>
        public int? Number { get; set; }

        /// <summary>
        /// Độ dài Number
        /// </summary>
        public int? LengthSerial { get; set; }

        /// <summary>
        /// DaiMa Id
        /// </summary>
        public string IdentityCodeId { get; set; }

        /// <summary>
        /// dải mã
        /// </summary>
        public string IdentityCode { get; set; }

        /// <summary>
        /// Mã sản phảm
        /// </summary>
        public string ProductId { get; set; }

        /// <summary>
        /// Ngày Sản Xuất
        /// </summary>
        public DateTime? MfgDate { get; set; }

        /// <summary>
        /// Ngày hết hạn
        /// </summary>
        public DateTime? ExpDate { get; set; }

        /// <summary>
        /// Số mã tạo
        /// </summary>
        public string NumberCode { get; set; }
        
        /// <summary>
        /// Tên miền
        /// </summary>
        public string Domain { get; set; }
        
        /// <summary>
        /// Ghi chú
        /// </summary>
        public string Note { get; set; }

    }
}
