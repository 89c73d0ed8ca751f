using System;
using IOLink;
using static ImageDev.Data;

namespace ImageDev
{
  /** @brief Execute all filters of an analysis and return a reduced copy of the initial analysis.
   *
   *
   * The analysis and the filter must be based on the same objects and are not mutable. Only local filters are taken
   * into account. The connectors of the input analysis are duplicated in the output analysis. The analysis input
   * connector may be transformed if they are supported by the filter. */
  public sealed class FilterAnalysis : GenericAlgorithm
  {
    /// <summary>
    /// The filter text is kept only in this field and is sent to the engine during Execute.
    /// </summary>
    AnalysisMsr m_inputAnalysis;
    string m_inputFilterFilter;
    AnalysisMsr m_outputAnalysis;

    public FilterAnalysis() : base("FilterAnalysis")
    {
      m_inputAnalysis = new AnalysisMsr();
      m_outputAnalysis = new AnalysisMsr();
    }
    ~FilterAnalysis() { Dispose(false); }
    protected override void Dispose(bool disposing)
    {
      base.Dispose(disposing);
    }

    public AnalysisMsr inputAnalysis
    {
      get { return m_inputAnalysis; }
      set
      {
        m_inputAnalysis = value;
        // Dereferences value, so assigning null throws here.
        SetObjectModel("inputAnalysis", m_inputAnalysis.m_dic);
      }
    }
    public string inputFilter
    {
      get { return m_inputFilterFilter; }
      set { m_inputFilterFilter = value; }
    }
    public AnalysisMsr outputAnalysis
    {
      get { return m_outputAnalysis; }
    }

    /// <summary>
    /// The filter is built, registered, then released after the run; the output interface is
    /// attached only on success.
    /// </summary>
    public override void Execute()
    {
      string my_filter = "";

      try
      {
        // Starts empty so the catch block has a value even when CreateFilter throws.
        my_filter = CreateFilter(m_inputFilterFilter); // might throw errors
        SetFilter("inputFilter", my_filter);

        IntPtr my_interface = InitObjectModel("outputAnalysis"); // might throw errors

        base.Execute();
        string created_filter = my_filter;
        my_filter = "";
        DeleteFilter(created_filter);

        // Binds the output to the interface initialised before the run.
        outputAnalysis.SetInterface(my_interface);
      }

      catch
      {
        if (my_filter != "")
          DeleteFilter(my_filter);
        // Detaches the output so a failed run leaves no partial result attached.
        m_outputAnalysis.SetInterface(IntPtr.Zero);
        throw;
      }
    }
  }
} // namespace:ImageDev
