/*
 * Lets callers clear, add and look up ExpertAdvisor entries by name.
 */
namespace GALNOTIA {
    public interface IExpertAdvisorClient {

        void ClearExpertAdvisors();
        void AddExpertAdvisor(ExpertAdvisor ea);
        bool FindExpertAdvisor(string name);
    }
}
