namespace VelmeNex.DTOs
{
    /// <summary>
    /// The personal part of a user's profile.
    /// </summary>
    public class PersonalInformationDto
    {
        public string? FullName { get; set; }
        public string? Email { get; set; }
        public string? MobileNumber { get; set; }
    }
}
