using Digital.Domain.Common;

namespace Digital.Domain.Entities
{
    /// <summary>
    /// NumberExport is stored on its own; nothing here derives it from FromSerial and ToSerial or
    /// checks their order.
    /// </summary>
    public class ExportNumberPaste : EntityBase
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
        ///    Mã sản phẩm
        /// </summary>
        public string ProductId { get; set; }
        /// <summary>
        /// dải mã
        /// </summary>
        public string IdentityCode { get; set; }
        /// <summary>
        /// Số lượng xuất
        /// </summary>
        public long NumberExport { get; set; }
    }
}
