/*
 * A contract for showing status text and toggling visibility.
 */
namespace GALNOTIA {
    public interface IBootTimeInformer {

        void SetStatus(string text);

        void SetVisible(bool visible);

    }

}
