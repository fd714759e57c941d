/*
 * Tells Entity Framework Core that IdentityCode rows are keyed by their Id property.
 */
using Digital.Domain.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Digital.Infrastructure.Configurations
{
    public class IdentityCodeConfiguration : IEntityTypeConfiguration<IdentityCode>
    {
        public void Configure(EntityTypeBuilder<IdentityCode> builder)
        {
            builder.HasKey(c => c.Id);
        }
    }
}
