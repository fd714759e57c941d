/*
 * Sets Id as the primary key of ExportNumberPaste when Entity Framework Core builds its model.
 */
using Digital.Domain.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Digital.Infrastructure.Configurations
{
    public class ExportNumberPasteConfiguration : IEntityTypeConfiguration<ExportNumberPaste>
    {
        public void Configure(EntityTypeBuilder<ExportNumberPaste> builder)
        {
            builder.HasKey(x => x.Id);
        }
    }
}
