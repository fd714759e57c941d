/*
 * Looks up an identity code in the SQLite database digital.db and, if the code is new, stores it
 * with its generated source codes in one transaction. It then prints each exported row for the
 * requested serial range, given as a serial and its anti-code. If a fourth argument is given, it
 * also prints the serial that argument decodes to. The source codes loaded once from the database
 * feed both the export and the decoding.
 */
using Digital.Domain.Entities;
using Digital.Infrastructure;
using Digital.Infrastructure.Responsitories;
using Microsoft.EntityFrameworkCore;
using System;
using System.Threading.Tasks;

namespace Digital.Example
{
    public class Program
    {
        // dotnet run --project example -- <identity code> <from serial> <to serial> [anti-code]
        public static async Task Main(string[] args)
        {
            string code = args[0];
            int fromSerial = int.Parse(args[1]);
            int toSerial = int.Parse(args[2]);

            var options = new DbContextOptionsBuilder<DigitalContext>().UseSqlite("Data Source=digital.db").Options;
            using var context = new DigitalContext(options);
            // EnsureCreated builds the schema only when the database has none, so repeated runs
            // reuse the stored codes.
            context.Database.EnsureCreated();

            var identityCodes = new GenericRepository<IdentityCode>(context);
            var sourceCodes = new GenericRepository<SourceCode>(context);
            var commonDigital = new CommonDigitalRepository();

            var identityCode = await identityCodes.FirstOrDefaultAsync(x => x.Code == code);
            if (identityCode == null)
            {
                identityCode = new IdentityCode { Code = code };
                // The Id must be set before GenerateCode, because every generated source copies it
                // into IdentityCodeId.
                identityCode.SetId();
                // The identity and its sources commit together, so a stored identity code always
                // has its sources for the lookup below.
                var transaction = await context.BeginTransactionAsync();
                await identityCodes.AddAsync(identityCode);
                await sourceCodes.AddRangeAsync(commonDigital.GenerateCode(identityCode));
                await context.CommitTransactionAsync(transaction);
            }

            // The sources are only read, so they are loaded untracked.
            var sources = await sourceCodes.ListAsync(x => x.IdentityCodeId == identityCode.Id, isNoTracking: true);
            // The width is the digit count of toSerial, so serials are padded to it: with a
            // toSerial of 2500, serial 7 prints as 0007.
            foreach (var row in commonDigital.ExportCode(fromSerial, toSerial, sources, identityCode, toSerial.ToString().Length))
            {
                Console.WriteLine($"{row[0]} {row[1]}");
            }

            if (args.Length > 3)
            {
                // For a string that is not an anti-code, AntiCodeToSerial returns -1, as CodeTests
                // checks.
                Console.WriteLine(commonDigital.AntiCodeToSerial(args[3], sources));
            }
        }
    }
}
