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
    public class Steps
    {
        private readonly IReadOnlyList<Step> _steps;

        public Steps(Steps steps)
            : this(steps.UnknownStep, steps._steps)
        {
        }

        protected Steps(Step unknownStep, IEnumerable<Step> steps)
        {
            UnknownStep = unknownStep;
            _steps = steps.ToList();
        }

        /// <summary>The value standing for an ID outside the set (ID -1), or null when the set has none.</summary>
        public Step UnknownStep { get; }

        public Step FindStep(int id) => _steps.FirstOrDefault(s => s.ID == id);

        protected Step FindStep(string name) => _steps.FirstOrDefault(s => s.Name == name);
    }

    public class Steps<T> : Steps where T : Step
    {
        public Steps(T unknownStepValue, IEnumerable<T> steps)
            : base(unknownStepValue, steps)
        {
        }

        /// <summary>A step with ID -1 among the arguments is taken as the unknown value.</summary>
        public Steps(params T[] steps)
            : this(steps.FirstOrDefault(s => s.ID == -1), steps.Where(s => s.ID != -1))
        {
        }

        public T GetStepByID(int id) =>
            (T)(FindStep(id) ?? UnknownStep ?? throw new KeyNotFoundException($"No step with ID {id} in {typeof(T).Name}."));

        public T GetStepByName(string name) =>
            (T)(FindStep(name) ?? UnknownStep ?? throw new KeyNotFoundException($"No step named '{name}' in {typeof(T).Name}."));
    }

    /// <summary>Told about every raw value that a device answered and no step of the parameter knows.</summary>
    public interface IUnknownStepCallback
    {
        void OnUnknownStepValueDetected(string parameterName);
    }
}
