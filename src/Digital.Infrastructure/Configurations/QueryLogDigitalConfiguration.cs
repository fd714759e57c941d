/*
 * Sets Id as the primary key of QueryLogDigital when Entity Framework Core builds its model.
 */
using Digital.Domain.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Digital.Infrastructure.Configurations
{
    public class QueryLogDigitalConfiguration : IEntityTypeConfiguration<QueryLogDigital>
    {
        public void Configure(EntityTypeBuilder<QueryLogDigital> builder)
        {
            builder.HasKey(x => x.Id);
        }
    }
}
