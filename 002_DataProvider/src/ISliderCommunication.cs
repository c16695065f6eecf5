/*
 * Declares sending commands to, and ending, a slider named by queue name.
 */
namespace DataProvider
{
    public interface ISliderCommunication
    {
        void SliderCommand(string queueName, string command);

        void EndSlider(string queueName);
    }
}
