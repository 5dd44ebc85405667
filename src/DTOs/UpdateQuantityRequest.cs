/*
 * Asks to set new quantities for products in one order, optionally with a proof file.
 */
using Microsoft.AspNetCore.Http;
using System;
using System.Collections.Generic;

namespace VelmeNex.DTOs
{
    public  class UpdateQuantityRequest
    {
        public Guid OrderId { get; set; }
        /// <summary>
        /// Starts as an empty list, so an omitted Items is empty rather than null.
        /// </summary>
        public List<UpdateQuantityItem> Items { get; set; } = new List<UpdateQuantityItem>();

        // Optional proof file
        public FileUploadDto? ProofFile { get; set; }
    }

    public class UpdateQuantityItem
    {
        public Guid ProductId { get; set; }
        public int Quantity { get; set; }
    }

}
