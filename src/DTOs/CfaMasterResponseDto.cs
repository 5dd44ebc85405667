/*
 * Returns one CFA master record; besides CfaId, only CfaName is non-nullable and starts empty,
 * while codes, contacts and timestamps may be null.
 */
using System;

namespace VelmeNex.DTOs
{
    public class CfaMasterResponseDto
    {
        public Guid CfaId { get; set; }
        public string CfaName { get; set; } = string.Empty;
        public string? CfaCode { get; set; }
        public string? CfaEmailId { get; set; }
        public string? CfaMobNo { get; set; }
        public DateTime? CreatedAt { get; set; }
        public DateTime? UpdatedAt { get; set; }
    }
}
