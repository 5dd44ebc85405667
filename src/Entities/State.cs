/*
 * Maps one row of the states table, with timestamps and a soft-delete flag.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelmeNex.Entities
{
    [Table("states")]
    public class State
    {
        [Key]
        [Column("statesid")]
        public Guid StatesId { get; set; }

        [Required]
        [Column("statename")]
        public string StateName { get; set; } = string.Empty;

        [Column("region")]
        public string? Region { get; set; }

        [Column("createdat")]
        public DateTime? CreatedAt { get; set; } = DateTime.UtcNow;

        [Column("updatedat")]
        public DateTime? UpdatedAt { get; set; }

        /// <summary>
        /// Nullable, so a stored row may hold null besides true or false; a new instance starts at
        /// false.
        /// </summary>
        [Column("isdeleted")]
        public bool? IsDeleted { get; set; } = false;
    }
}
