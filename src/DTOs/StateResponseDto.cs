/*
 * Returns one state record: its identifier, name, optional region and optional creation and update
 * timestamps.
 */
using System;

namespace VelmeNex.DTOs
{
    public class StateResponseDto
    {
        public Guid StatesId { get; set; }
        public string StateName { get; set; } = string.Empty;
        public string? Region { get; set; }
        public DateTime? CreatedAt { get; set; }
        public DateTime? UpdatedAt { get; set; }
    }
}
