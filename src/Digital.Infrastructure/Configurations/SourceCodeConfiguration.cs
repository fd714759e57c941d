/*
 * Tells Entity Framework Core that SourceCode entities use Id as their primary key.
 */
using Digital.Domain.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Digital.Infrastructure.Configurations
{
    public class SourceCodeConfiguration : IEntityTypeConfiguration<SourceCode>
    {
        public void Configure(EntityTypeBuilder<SourceCode> builder)
        {
            builder.HasKey(x => x.Id);
        }
    }
}
