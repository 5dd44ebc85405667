/*
 * Maps a tminventory row: a quantity held for one TmCode, product code and batch number, with
 * timestamps and a soft-delete flag.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelmeNex.Entities
{
    [Table("tminventory")]
    public class TmInventory
    {
        [Key]
        [Column("tminventoryid")]
        public Guid TmInventoryId { get; set; }

        /// <summary>
        /// TmCode, ProductCode and BatchNo are each required and capped at 50 characters in the
        /// model.
        /// </summary>
        [Required]
        [Column("tmcode")]
        [MaxLength(50)]
        public string TmCode { get; set; } = string.Empty;

        [Required]
        [Column("productcode")]
        [MaxLength(50)]
        public string ProductCode { get; set; } = string.Empty;

        [Required]
        [Column("batchno")]
        [MaxLength(50)]
        public string BatchNo { get; set; } = string.Empty;

        /// <summary>
        /// Required on an int never fails, since an int cannot be null; nothing here stops zero or
        /// negative quantities.
        /// </summary>
        [Required]
        [Column("qty")]
        public int Qty { get; set; }

        [Column("createdat")]
        public DateTime CreatedAt { get; set; } = DateTime.UtcNow;

        [Column("updatedat")]
        public DateTime? UpdatedAt { get; set; }

        [Column("isdeleted")]
        public bool IsDeleted { get; set; } = false;
    }
}
