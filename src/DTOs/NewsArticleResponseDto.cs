/*
 * Returns one news article to callers. Title and Content start as empty strings, while the image,
 * author, publish time and update time may be null.
 */
using System;
using System.Text.Json.Serialization;

namespace VelmeNex.DTOs
{
    public class NewsArticleResponseDto
    {
        public Guid ArticleId { get; set; }
        public string Title { get; set; } = string.Empty;
        public string Content { get; set; } = string.Empty;
        /// <summary>
        /// The image travels inline as string data, with its content type in a separate field;
        /// there is no URL field.
        /// </summary>
        public string? ImageData { get; set; }
        public string? ImageContentType { get; set; }
        public string? Author { get; set; }
        public bool IsPublished { get; set; }
        public DateTime? PublishedAt { get; set; }
        public DateTime CreatedAt { get; set; }
        public DateTime? UpdatedAt { get; set; }
    }
}
