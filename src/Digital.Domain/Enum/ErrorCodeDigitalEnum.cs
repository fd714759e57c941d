/*
 * Outcome of checking a queried code. Success is 0, so a default-initialised value reads as
 * success, and each member has a display description.
 */
using System.ComponentModel;

namespace Digital.Domain.Enum
{
    public enum ErrorCodeDigitalEnum
    {
        [Description("Mã chính xác")]
        Digital_Success = 0,
        [Description("Mã không chính xác")]
        Digital_Fail = 1,
        [Description("Mã đã được sử dụng")]
        Digital_IsUsed = 2,
        [Description("Mã lặp lại")]
        Digital_Repeat = 3,
        [Description("Mã số không hợp lệ")]
        Digital_Invalid = 4
    }
}
