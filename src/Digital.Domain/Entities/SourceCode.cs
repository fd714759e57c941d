using Digital.Domain.Common;

namespace Digital.Domain.Entities
{
    /// <summary>
    /// The code is kept in three parts, Code1 to Code3. IdentityCodeId and IdentityCode are stored
    /// side by side, as in GenerateCode.
    /// </summary>
    public class SourceCode : EntityBase
    {
        /// <summary>
        /// Số thứ tự chứng từ
        /// </summary>
        public int OrderNumber { get; set; }

        /// <summary>
        /// Phần 1 của mã
        /// </summary>
        public string Code1 { get; set; }

        /// <summary>
        /// Phần 2 của mã
        /// </summary>
        public string Code2 { get; set; }

        /// <summary>
        /// Phần 3 của mã
        /// </summary>
        public string Code3 { get; set; }

        /// <summary>
        /// DaiMa Id
        /// </summary>
        public string IdentityCodeId { get; set; }

        /// <summary>
        /// dải mã
        /// </summary>
        public string IdentityCode { get; set; }
    }
}
