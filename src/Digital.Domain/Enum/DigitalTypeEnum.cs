/*
 * Kinds of code lookup that a query log records. They are numbered from 1, so the default 0
 * matches no member, and each has a display description.
 */
using System.ComponentModel;

namespace Digital.Domain.Enum
{
    public enum DigitalTypeEnum
    {
        [Description("Chống giả")]
        AntiCounterfeiting = 1,   
        [Description("Tích điểm nhận quà")]
        GiftAccumulation = 2,
        [Description("Tích điểm nhà thuốc")]
        AgencyAccumulation = 3,
        [Description("Bảo hành điện tử")]
        GuaranteeDigital = 4,
        [Description("Chống tràn hàng")]
        OverflowGoods = 5,
        [Description("Truy xuất nguồn gốc")]
        SeekAnOrigin = 6
    }
}
