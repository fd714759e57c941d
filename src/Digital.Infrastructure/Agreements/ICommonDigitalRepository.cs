/*
 * Declares the code operations over SourceCode lists: generating them from an IdentityCode,
 * exporting a serial range as object-array rows, and turning an anti-code back into a serial.
 */
using Digital.Domain.Entities;
using System.Collections.Generic;

namespace Digital.Infrastructure.Agreements
{
    public interface ICommonDigitalRepository
    {
        List<SourceCode> GenerateCode(IdentityCode code);

        List<object[]> ExportCode(int fromSerial, int toSerial, List<SourceCode> sources, IdentityCode identityCode,int LengthSerial);

        long AntiCodeToSerial(string antiCode, IEnumerable<SourceCode> sourceCodes);
    }
}
