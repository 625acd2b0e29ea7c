namespace MoTianJi.Utils
{
    /// <summary>
    /// An object that Engine updates every frame while it is in the frame loop.
    /// </summary>
    public class Tick
    {
        public static void Add(Tick tick)
        {
            Engine.instance.ticks.Add(tick);
        }

        public static void Remove(Tick tick)
        {
            Engine.instance.ticks.Remove(tick);
        }

        public virtual void Update(float deltaTime)
        {
        }
    }
}
