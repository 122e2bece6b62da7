/*
 * Pairs a room code with its room name as plain strings.
 */
namespace MedicalManage.Interface.Query.Terminal.System
{
    public class RoomInfo
    {
        public string RoomCode { get; set; }
        public string RoomName { get; set; }
    }
}
