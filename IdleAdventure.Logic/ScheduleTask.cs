/*
 * Holds one scheduled task, identified only by its TaskTypeEnum value.
 */
namespace IdleAdventure.Logic
{
    public class ScheduleTask
    {
        public TaskTypeEnum TaskType { get; set; }
    }
}
