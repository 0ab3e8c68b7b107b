/*
 * Holds a room's Symbol, Lozka, Dostawki and StatCzystosci as plain values that callers can read
 * and overwrite at any time through the properties.
 */
namespace EvneRel
{
    public class CPokoj
    {
	
	    private string m_Symbol;
	    private byte m_Lozka;
	    private byte m_Dostawki;
	    private byte m_StatCzystosci;
	
	    /// <summary>
	    /// Defaults are Symbol "01", Lozka 1, Dostawki 0 and StatCzystosci 0.
	    /// </summary>
	    public CPokoj()
	    {
	        this.m_Symbol = "01";
	        this.m_Lozka = 1;
	        this.m_Dostawki = 0;
	        this.m_StatCzystosci = 0;
	    }
	    /// <summary>
	    /// StatCzystosci is not assigned here, so it keeps the byte default of 0.
	    /// </summary>
	    public CPokoj(string Symbol, byte Lozka, byte Dostawki)
	    {
	        this.m_Symbol = Symbol;
	        this.m_Lozka = Lozka;
	        this.m_Dostawki = Dostawki;
	    }
	
	    public CPokoj(string Symbol, byte Lozka, byte Dostawki, byte StatCzystosci)
	    {
	        this.m_Symbol = Symbol;
	        this.m_Lozka = Lozka;
	        this.m_Dostawki = Dostawki;
	        this.m_StatCzystosci = StatCzystosci;
	    }
	
	    public string Symbol
	    {
		get { return m_Symbol; }
		set { m_Symbol = value; }
	    }
	
	    public byte Lozka
	    {
		get { return m_Lozka; }
		set { m_Lozka = value; }
	    }
	
	    public byte Dostawki
	    {
		get { return m_Dostawki; }
		set { m_Dostawki = value; }
	    }
	
	    public byte StatCzystosci
	    {
		get { return m_StatCzystosci; }
		set { m_StatCzystosci = value; }
	    }
    }
}
