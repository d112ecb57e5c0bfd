/*
 * A generic contract whose Map turns one TFrom value into a TTo.
 */
namespace GALNOTIA {
    public interface IMapper<TFrom, TTo> {

        TTo Map(TFrom source);
    }

}
