// Stand-in for the maker's FAPI framework step types (Step, Steps, Steps<T>, IUnknownStepCallback), written from their callers.
using System.Collections.Generic;
using System.Linq;

namespace FapiAccessLayer
{
    /// <summary>One named value of a device parameter; the ID is the raw value the device holds.</summary>
    public abstract class Step
    {
        protected Step(int id, string name)
        {
            ID = id;
            Name = name;
        }

        public int ID { get; }

        public string Name { get; }

        public override string ToString() => Name;
    }

    /// <summary>The closed set of steps of one parameter, looked up by raw ID or by name.</summary>
    public abstract class Steps
    {
        /// <summary>The value standing for an ID outside the set (ID -1), or null when the set has none.</summary>
        public abstract Step UnknownStep { get; }

        public abstract Step FindStep(int id);
    }

    public class Steps<T> : Steps where T : Step
    {
        private readonly List<T> _steps;
        private readonly T _unknownStepValue;

        public Steps(T unknownStepValue, IEnumerable<T> steps)
        {
            _unknownStepValue = unknownStepValue;
            _steps = steps.ToList();
        }

        /// <summary>A step with ID -1 among the arguments is taken as the unknown value.</summary>
        public Steps(params T[] steps)
            : this(steps.FirstOrDefault(s => s.ID == -1), steps.Where(s => s.ID != -1))
        {
        }

        public override Step UnknownStep => _unknownStepValue;

        public IReadOnlyList<T> Values => _steps;

        public override Step FindStep(int id) => _steps.FirstOrDefault(s => s.ID == id);

        public T GetStepByID(int id) =>
            _steps.FirstOrDefault(s => s.ID == id) ?? _unknownStepValue
            ?? throw new KeyNotFoundException($"No step with ID {id} in {typeof(T).Name}.");

        public T GetStepByName(string name) =>
            _steps.FirstOrDefault(s => s.Name == name) ?? _unknownStepValue
            ?? throw new KeyNotFoundException($"No step named '{name}' in {typeof(T).Name}.");
    }

    /// <summary>Told about every raw value that a device answered and no step of the parameter knows.</summary>
    public interface IUnknownStepCallback
    {
        void OnUnknownStepValueDetected(string parameterName);
    }
}
