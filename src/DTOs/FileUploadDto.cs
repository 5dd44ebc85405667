/*
 * Describes one file as three optional strings. FileData is text, so any binary content must
 * arrive already encoded as a string.
 */
using System.Text.Json.Serialization;

namespace VelmeNex.DTOs
{
    public class FileUploadDto
    {
        public string? FileName { get; set; }
        public string? FileType { get; set; }
        public string? FileData { get; set; }
    }
}
