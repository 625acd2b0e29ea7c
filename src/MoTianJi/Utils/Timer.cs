using System;

namespace MoTianJi.Utils
{
    /// <summary>
    /// Calls timerHandler with the time since its last call once interval has passed; interval 0
    /// fires every frame. It stops after repeat calls; repeat 0 never stops. It runs from its creation.
    /// </summary>
    public class Timer : Tick
    {
        public Action<float> timerHandler;

        readonly float _interval;
        readonly int _repeat;
        float _elapsed;
        int _count;

        public Timer(float interval, int repeat)
        {
            _interval = interval;
            _repeat = repeat;
            Add(this);
        }

        public override void Update(float deltaTime)
        {
            _elapsed += deltaTime;
            if (_elapsed < _interval) { return; }
            float elapsed = _elapsed;
            _elapsed = 0;
            if (_repeat > 0 && ++_count >= _repeat) { Remove(this); }
            if (timerHandler != null) { timerHandler(elapsed); }
        }
    }
}
