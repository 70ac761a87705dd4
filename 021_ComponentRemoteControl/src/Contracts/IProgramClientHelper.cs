/*
 * Contract to read program list models, update programs with an int result, and fetch one program
 * by numeric id.
 */
using System.Collections.Generic;
using Component.RemoteControl.Models;

namespace Component.RemoteControl.Contracts
{
    public interface IProgramClientHelper
    {
        IEnumerable<ProgramListModel> Programs { get; }

        int UpdatePrograms(params Program[] programs);

        Program GetProgram(int id);
    }
}
