/*
 * Plain user profile; DeviceService takes FullName from it as the creator of each new spectrum.
 */
namespace Domain.Model
{
    public class UserInfo
    {
        public int Id { get; set; }

        public string FullName { get; set; }

        public string Company { get; set; }

        public string Address { get; set; }

        public string Phone { get; set; }
    }
}
