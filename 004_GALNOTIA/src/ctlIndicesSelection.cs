/*
 * Adds an "INDEX" exchange choice to the base selection control. Index contracts are cached once
 * at construction; choosing INDEX hides the derivative pickers and lists their symbols in upper
 * case, and getBSI maps the chosen symbol back to its record.
 */
using System.Linq;
using System;

namespace GALNOTIA
{
	public partial class ctlIndicesSelection : ctlItemSelection
	{
		System.Collections.Generic.Dictionary<string, BasicStockInformation> indices;

		public ctlIndicesSelection()
		{
			InitializeComponent();
			indices = new System.Collections.Generic.Dictionary<string, BasicStockInformation>();
			GetIndices();
			cbexchange.Items.Insert(cbexchange.Items.Count, "INDEX");
			cbexchange.TextChanged += cbexchange_TextChanged;
        }

		private void GetIndices()
		{
		    var query = ContractFileCaching.sym2BSI.Where(x => x.Value.Exchange.Equals("INDEX"));
            indices = query.ToDictionary(x => x.Key, x => x.Value);
            // Remove leaves the dictionary unchanged if this key is absent.
            indices.Remove("-NFO");
		}

		private void cbexchange_TextChanged(object sender, EventArgs e)
		{
			if (cbexchange.Text.Equals("INDEX"))
			{
				cbcepe.Visible = false;
				cbInstrumenttype.Visible = false;
				cbCompanyName.Visible = false;
				cbfnoexpirydate.Visible = false;
				cbfnostrikeprice.Visible = false;
				// The list is unbound before the new array is bound to it.
				cbequity.DataSource = null;
			    var query = (from y in indices.Values select y.tSym.ToUpper()).ToArray();
				cbequity.DataSource = query;
			}
			else
			{
				cbInstrumenttype.Visible = true;
				cbCompanyName.Visible = true;
			}
		}

		public override BasicStockInformation getBSI()
		{
			if (cbexchange.Text.Equals("INDEX"))
			{
			    // The match is on the upper-cased symbol, as listed, and First throws if the typed
			    // text matches no index.
			    return indices.Values.Where(x => x.tSym.ToUpper().Equals(cbequity.Text)).First();
			}
			else
			{
				return base.getBSI();
			}
		}
	}
}
