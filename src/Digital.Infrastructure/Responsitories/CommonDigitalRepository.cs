/*
 * Maps numeric serials to 16-character anti-counterfeit codes and back, using a source-code table
 * that GenerateCode builds with 2000 rows per identity code. ExportCode splits each serial into
 * three base-2000 digits and picks Code1, Code2 and Code3 at those order numbers. It then encrypts
 * the identity code, Code1 and Code2 with Code3 as the key. AntiCodeToSerial reverses this: it
 * reads Code3 from the tail, decrypts the other slices and rebuilds the serial from the matched
 * order numbers.
 */
using Digital.Domain.Entities;
using Digital.Infrastructure.Agreements;
using Digital.Infrastructure.Common;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Digital.Infrastructure.Responsitories
{
    public class CommonDigitalRepository : ICommonDigitalRepository
    {
        public long AntiCodeToSerial(string antiCode, IEnumerable<SourceCode> sourceCodes)
        {
            #region private



            string code1 = "";
            string code2 = "";
            string code3 = "";
            int order1 = 0;
            int order3 = 0;
            #endregion


            #region validate

            if (string.IsNullOrEmpty(antiCode))
            {
                return -1;
            }

            // A code shorter than four four-character slices cannot be decoded; longer codes are
            // accepted and only characters 0 to 15 are read.
            if (antiCode.Length < 16)
            {
                return -1;
            }
            #endregion
            // n = code3 khi ma hoa antiCode
            code3 = antiCode.Substring(12, 4);
            HelperInfrastructure.DecryptCode(antiCode.Substring(0, 4), code3);

            var codes = sourceCodes.Select(a => new
            {
                Code1 = a.Code1,
                Code2 = a.Code2,
                Code3 = a.Code3,
                OrderNumber = a.OrderNumber
            }).ToList();

            if (codes.Count() == 0)
            {
                return -1;
            }
            // code1
            code1 = HelperInfrastructure.DecryptCode(antiCode.Substring(4, 4), code3);
            code2 = HelperInfrastructure.DecryptCode(antiCode.Substring(8, 4), code3);
            // Each decrypted slice is matched against its own column only, so a Code1 value that
            // happens to equal some Code2 does not interfere.
            var b1 = codes.FirstOrDefault(x => x.Code1 == code1);
            var b2 = codes.FirstOrDefault(x => x.Code2 == code2);
            var b3 = codes.FirstOrDefault(x => x.Code3 == code3);
            if (b1 == null || b2 == null || b3 == null)
            {
                return -1;
            }

            order1 = b1.OrderNumber;
            order3 = b3.OrderNumber;
            int order2 = b2.OrderNumber;

            // This is the inverse of the digit split in ExportCode; for example, order numbers 1,
            // 2 and 1 give 0 * 4,000,000 + 1 * 2000 + 1 = 2001.
            return (order1 - 1) * 2000L * 2000 + (order2 - 1) * 2000 + order3;
        }

        public List<object[]> ExportCode(int fromSerial, int toSerial, List<SourceCode> sources, IdentityCode identityCode, int LengthSerial)
        {
            List<object[]> data = new List<object[]>();
            for (long i = fromSerial; i <= toSerial; i++)
            {
                #region 
                // The lowest base-2000 digit, shifted to a 1-based order number. Serial 2001 gives
                // (2000 % 2000) + 1 = 1 and carries 1 into ketqua2.
                long number3 = (i - 1) % 2000 + 1;
                var ketqua2 = (i - 1) / 2000;
                if (number3 == 0)
                {
                    number3 = 1;
                }
                var code3 = sources.Where(x => x.OrderNumber == number3).FirstOrDefault().Code3;
                #endregion

                #region 
                // The middle digit is 0-based here and shifted by one in the lookup; for serial
                // 2001 it is 1, so order number 2 is used.
                long number2 = ketqua2 % 2000;
                var ketqua1 = ketqua2 / 2000;
                var code2 = sources.Where(x => x.OrderNumber == (number2 + 1)).FirstOrDefault().Code2; //Note code ngau nhien
                #endregion

                #region  
                // The top digit; the three digits cover serials 1 to 8,000,000,000. Each lookup
                // expects sources to hold the order number it computes.
                long number1 = ketqua1 % 2000;

                //Code1
                var code1 = sources.Where(x => x.OrderNumber == (number1 + 1)).FirstOrDefault().Code1; //Note code ngau nhien
                #endregion
                var encryptedIdentityCode = HelperInfrastructure.EncryptCode(identityCode.Code, code3);
                // The layout is the encrypted identity code, encrypted Code1, encrypted Code2,
                // then Code3 in clear, which is the key that AntiCodeToSerial reads back from
                // characters 12 to 15.
                string antiCode = encryptedIdentityCode + HelperInfrastructure.EncryptCode(code1, code3) + HelperInfrastructure.EncryptCode(code2, code3) + code3;
                // The serial text is left-padded with zeros to LengthSerial, and a longer number
                // is kept whole.
                var maSerial = i.ToString().PadLeft(LengthSerial, '0');
                object[] item = { maSerial, antiCode };
                data.Add(item);
            }
            return data;
        }

        public List<SourceCode> GenerateCode(IdentityCode code)
        {
            int count = 2000;
            List<SourceCode> sourceCodes = new List<SourceCode>();
            for (int i = 0; i < count; i++)
            {
                // Each code is the first four characters of a new GUID string, uppercased, so it
                // is four hexadecimal characters.
                var item = new SourceCode()
                {
                    OrderNumber = i + 1,
                    Code1 = Guid.NewGuid().ToString().Substring(0, 4).ToUpper(),
                    Code2 = Guid.NewGuid().ToString().Substring(0, 4).ToUpper(),
                    Code3 = Guid.NewGuid().ToString().Substring(0, 4).ToUpper(),
                    IdentityCode = code.Code,
                    IdentityCodeId = code.Id
                };

                item.SetCreatedTime();
                item.SetId();

                // Check Code1
                var check1 = sourceCodes.Count(x => x.Code1 == item.Code1);
                // Redraws until the value is absent from earlier entries. Because each column
                // stays free of duplicates, the count is only ever 0 or 1.
                while (check1 == 1)
                {
                    item.Code1 = Guid.NewGuid().ToString().Substring(0, 4).ToUpper();
                    check1 = sourceCodes.Count(x => x.Code1 == item.Code1);
                }
                var check2 = sourceCodes.Count(x => x.Code2 == item.Code2);
                while (check2 == 1)
                {
                    item.Code2 = Guid.NewGuid().ToString().Substring(0, 4).ToUpper();
                    check2 = sourceCodes.Count(x => x.Code2 == item.Code2);
                }
                var check3 = sourceCodes.Count(x => x.Code3 == item.Code3);
                while (check3 == 1)
                {
                    item.Code3 = Guid.NewGuid().ToString().Substring(0, 4).ToUpper();
                    check3 = sourceCodes.Count(x => x.Code3 == item.Code3);
                }
                sourceCodes.Add(item);
            }
            return sourceCodes;
        }
    }
}
