using Digital.Domain.Common;

namespace Digital.Domain.Entities
{
    /// <summary>
    /// NetWeight and Price are double, so they default to zero rather than null and carry binary
    /// rounding. Images is a single string, so several images need a format the callers agree on.
    /// </summary>
    public class Product : EntityBase
    {
        /// <summary>
        ///  Mã sản phẩm
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// Tên sản phẩm
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Quy cách đóng gói
        /// </summary>
        public string Unit { get; set; }

        /// <summary>
        /// KLT
        /// </summary>
        public double NetWeight { get; set; }

        /// <summary>
        /// Xuất xứ
        /// </summary>
        public string MadeIn { get; set; }

        /// <summary>
        /// Mã số sản phẩm
        /// </summary>
        public string BarCode { get; set; }

        /// <summary>
        /// Mã QR
        /// </summary>
        public string QrCode { get; set; }

        /// <summary>
        /// Hướng dẫn sử dụng
        /// </summary>
        public string Guide { get; set; }

        /// <summary>
        /// Bảo quản
        /// </summary>
        public string Preserve { get; set; }

        /// <summary>
        /// Thành phần
        /// </summary>
        public string Ingredient { get; set; }
        /// <summary>
        /// Giá sản phẩm
        /// </summary>
        public double Price { get; set; }

        /// <summary>
        /// Hình ảnh
        /// </summary>
        public string Images { get; set; }
    }
}
