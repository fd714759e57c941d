/*
 * Base for stored entities, with a string Id that only subclasses or SetId can assign, a company
 * id, UTC audit timestamps and an active flag that defaults to true.
 */
using System;

namespace Digital.Domain.Common
{
    public abstract class EntityBase
    {
        private string _id;

        public virtual string Id
        {
            get => _id;
            protected set => _id = value;
        }

        /// <summary>
        /// mã doanh nghiệp
        /// </summary>
        public string CompId { get; set; }

        /// <summary>
        /// Ngày giờ tạo
        /// </summary>
        public DateTime? CreatedTime { get; set; }

        /// <summary>
        /// Ngày giờ sửa lần cuối
        /// </summary>
        public DateTime? UpdatedTime { get; set; }

        public bool Actived { get; set; } = true;


        /// <summary>
        /// Stamps the created and updated times with UTC now and reactivates, leaving Id untouched.
        /// </summary>
        public void SetCreatedTime()
        {
            CreatedTime = DateTime.UtcNow;
            UpdatedTime = DateTime.UtcNow;
            Actived = true;
        }

        /// <summary>
        /// Assigns a new GUID string as Id, then stamps both times and reactivates. It is virtual,
        /// so subclasses can change this.
        /// </summary>
        public virtual void SetId()
        {
            Id = Guid.NewGuid().ToString();
            CreatedTime = DateTime.UtcNow;
            UpdatedTime = DateTime.UtcNow;
            Actived = true;
        }
    }
}
