using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.SqlClient;
using Me.Micr.Company;
using Zalvario.Sys.Enums;

namespace Me.Micr.System
{
    /// <summary>
    /// The product's tables in the system database, over the system connection.
    /// </summary>
    [DbConfigurationType(typeof(SqlClientConfiguration))]
    public class SystemModel : DbContext
    {
        public SystemModel(SqlConnection connection) : base(connection, false)
        {
        }

        public DbSet<MeAttachment> MeAttachments { get; set; }
    }

    /// <summary>
    /// A stub file attached in the system database.
    /// </summary>
    [Table("ME_Attachments")]
    public class MeAttachment
    {
        [Key]
        [Column(Order = 0)]
        public string AttachmentId { get; set; }
        public string MeCheckStbFile { get; set; }
        public AttachmentType TypeId { get; set; }
    }
}
