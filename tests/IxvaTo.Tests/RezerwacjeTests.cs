using IxvaTo.mod_rezerwacje;
using Xunit;

namespace IxvaTo.Tests
{
    /// <summary>Reservation rules that need no hidden text, on a temporary IxvaTo.sdf made from the shipped schema.</summary>
    [Collection("DataBase.Basic")]
    public class RezerwacjeTests : TymczasowaBaza
    {
        [Fact]
        public void CzyIstnieje_is_null_without_extra_data_and_finds_the_row_of_a_group()
        {
            DataBase.Basic.ExecuteNonQuery("CREATE TABLE IF NOT EXISTS recepcja_rezerwacje_inne (rin_id INTEGER PRIMARY KEY, rin_rez_id int, rin_gru_id int, rin_kli_id int, rin_pole1 nvarchar(255), rin_pole2 nvarchar(255), rin_pole3 nvarchar(255))");
            Assert.Null(CRezInne.CzyIstnieje(7, true));
            DataBase.Basic.ExecuteNonQuery("INSERT INTO recepcja_rezerwacje_inne (rin_id, rin_gru_id) VALUES (3, 7)");
            Assert.Equal(3, CRezInne.CzyIstnieje(7, true).DetailId);
            Assert.Null(CRezInne.CzyIstnieje(7, false));
        }

        [Fact]
        public void Comapre_counts_a_fall_in_payment_as_a_change_but_not_a_rise()
        {
            CRezerwacja stara = new CRezerwacja(0, 5) { _Wplata = 100, _WplataZaliczka = 50 };
            CRezerwacja nowa = (CRezerwacja)stara.Clone();
            nowa._Wplata = 120;
            Assert.True(CRezHistoria.Comapre(nowa, stara));
            nowa._Wplata = 90;
            Assert.False(CRezHistoria.Comapre(nowa, stara));
            nowa._Wplata = 100;
            nowa.PokojID = 6;
            Assert.False(CRezHistoria.Comapre(nowa, stara));
        }
    }
}
