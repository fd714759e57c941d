/*
 * Sets Id as the primary key of the GenerateCode entity in the Entity Framework Core model.
 */
using Digital.Domain.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Digital.Infrastructure.Configurations
{
    public class GenerateCodeConfiguration : IEntityTypeConfiguration<GenerateCode>
    {
        public void Configure(EntityTypeBuilder<GenerateCode> builder)
        {
            builder.HasKey(x => x.Id);
        }
    }
}
