/*
 * Pairs a batch number with a stock quantity. BatchNo starts empty rather than null.
 */
using System.Text.Json.Serialization;

namespace VelmeNex.DTOs
{
    public class ProductInventoryBatchDto
    {
        public int Qty { get; set; }
        public string BatchNo { get; set; } = string.Empty;
    }
}
