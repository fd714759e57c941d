using Digital.Domain.Entities;
using Digital.Infrastructure.Responsitories;
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace Digital.Tests
{
    public class CodeTests
    {
        private static readonly CommonDigitalRepository Common = new CommonDigitalRepository();
        private static readonly IdentityCode Identity = NewIdentityCode();
        private static readonly List<SourceCode> Sources = Common.GenerateCode(Identity);

        private static IdentityCode NewIdentityCode()
        {
            var identityCode = new IdentityCode { Code = "AB12" };
            identityCode.SetId();
            return identityCode;
        }

        [Fact]
        public void GenerateCode_GivesTwoThousandUniqueSourceCodesOfTheIdentityCode()
        {
            Assert.Equal(Enumerable.Range(1, 2000), Sources.Select(x => x.OrderNumber));
            foreach (var part in new Func<SourceCode, string>[] { x => x.Code1, x => x.Code2, x => x.Code3 })
            {
                Assert.All(Sources, x => Assert.Equal(4, part(x).Length));
                Assert.Equal(2000, Sources.Select(part).Distinct().Count());
            }
            Assert.All(Sources, x => Assert.Equal(("AB12", Identity.Id), (x.IdentityCode, x.IdentityCodeId)));
        }
    }
}
