/*
 * Exposes a product record, kept as key/value entries on the object itself, through typed
 * properties that each read or write one named entry, so aliases such as title and name always see
 * the same value. Getters turn the stored value into a typed result, mostly by converting it to a
 * string and parsing it. Setters put values back under the same key, a few normalizing them first.
 * Nested data such as dimensions and variants may be held in another form, such as parsed JSON,
 * and are converted on read, with the converted object written back so later reads and edits act
 * on that instance. Properties are marked [IgnoreDataMember], so data-contract serialization skips
 * these typed views.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Pelmevia.Common.Class;
using Pelmevia.Common.ExtensionMethods;

namespace ApiDirectToStorefront.Pelmevia.Integration
{
    public class WooCommerceProductModel : ProductModel
    {

        public WooCommerceProductModel()
        {
        }

        /// <summary>
        /// Copies every entry of the given dictionary onto this instance by key; a null source
        /// leaves the model empty, and the reference check keeps an instance from copying onto
        /// itself.
        /// </summary>
        public WooCommerceProductModel(InvariantCultureIgnoreCaseDictionary other)
		{
			if (other != null && other != this)
			{
				foreach (var kvp in other)
					this[kvp.Key] = kvp.Value;
			}
		}

		[IgnoreDataMember]
		public override long? id
		{
			// The stored value is converted to a string and then parsed, so a numeric entry and a
			// text entry such as "42" go through the same parse.
			get => this["id", ""]?.ToString().TryParseValueOrNullable<long>();
			// Assigning null stores 0 rather than null, unlike parent_id below, which stores null
			// as given.
			set => this["id"] = value ?? default(long);
		}

		[IgnoreDataMember]
		public virtual int? parent_id
		{
			get => this["parent_id", ""]?.ToString().TryParseValueOrNullable<int>();
			set => this["parent_id"] = value;
		}

		/// <summary>
		/// title is an alias of name, so both read and write the single "name" entry.
		/// </summary>
		[IgnoreDataMember]
		public override string title
		{
			get => this.name;
			set => this.name = value;
		}

		[IgnoreDataMember]
		public virtual string name
		{
			get => this.TryGetValueEx2("name")?.ToString();
			set => this["name"] = value;
		}

		[IgnoreDataMember]
		public virtual string slug
		{
			get => this.TryGetValueEx2("slug")?.ToString();
			set => this["slug"] = value;
		}

		[IgnoreDataMember]
		public virtual string type
		{
			get => this.TryGetValueEx2("type")?.ToString();
			set => this["type"] = value;
		}

        [IgnoreDataMember]
        public override string status
        {
            get => this.TryGetValueEx2("status")?.ToString();
            set => this["status"] = value;
        }

        [IgnoreDataMember]
		public override string description
		{
			get => this["description", ""]?.ToString();
			set => this["description"] = value;
		}

		[IgnoreDataMember]
		public virtual string permalink
		{
			get => this["permalink", ""]?.ToString();
			set => this["permalink"] = value;
		}

		[IgnoreDataMember]
		public virtual string sku
		{
			get => this["sku", ""]?.ToString();
			set => this["sku"] = value;
		}

		/// <summary>
		/// Forwards to stock_quantity, so it shares that key and its truncation to a whole number.
		/// </summary>
		[IgnoreDataMember]
		public virtual decimal? quantity__
		{
			get => this.stock_quantity;
			set => this.stock_quantity = value;
		}

		[IgnoreDataMember]
		public virtual string price
		{
			get => this["price", ""]?.ToString();
			set => this["price"] = value;
		}

		[IgnoreDataMember]
		public virtual string regular_price
		{
			get => this["regular_price", ""]?.ToString();
			set => this["regular_price"] = value;
		}

		[IgnoreDataMember]
		public virtual string weight
		{
			get => this["weight", ""]?.ToString();
			set => this["weight"] = value;
		}

		[IgnoreDataMember]
		public virtual InvariantCultureIgnoreCaseDictionary dimensions
		{
			// An entry that is already a dictionary is returned as is, and any other non-null
			// value is converted. A missing entry or a null conversion yields a new empty
			// dictionary. In both of those cases the result is stored under "dimensions", so this
			// getter never returns null, and merely reading it can add the entry.
			get
			{
				var raw = this["dimensions", null];
				InvariantCultureIgnoreCaseDictionary info = null;
				if (raw is InvariantCultureIgnoreCaseDictionary)
					return (InvariantCultureIgnoreCaseDictionary)raw;
				if (raw != null)
				{
					info = InvariantCultureIgnoreCaseDictionary.FromNewtonsoftJObject<InvariantCultureIgnoreCaseDictionary>(raw);

				}
				info = info ?? new InvariantCultureIgnoreCaseDictionary();
                this["dimensions"] = info;
				return info;
			}
			set => this["dimensions"] = value;
		}
        [IgnoreDataMember]
        public virtual string dimensions_length__
        {
            // Reading any dimension goes through the dimensions getter and so can add an empty
            // "dimensions" entry; the setters write into that same dictionary instance.
            get => this.dimensions.TryGetValueEx2("length")?.ToString();
            set
            {
                var dim = this.dimensions;
                if (dim == null)
                {
                    dim = new InvariantCultureIgnoreCaseDictionary();
                    this.dimensions = dim;
                }
                dim["length"] = value;
            }
        }
        [IgnoreDataMember]
        public virtual string dimensions_width__
        {
            get => this.dimensions.TryGetValueEx2("width")?.ToString();
            set
            {
                var dim = this.dimensions;
                if (dim == null)
                {
                    dim = new InvariantCultureIgnoreCaseDictionary();
                    this.dimensions = dim;
                }
                dim["width"] = value;
            }
        }
        [IgnoreDataMember]
        public virtual string dimensions_height__
        {
            get => this.dimensions.TryGetValueEx2("height")?.ToString();
            set
            {
                var dim = this.dimensions;
                if (dim == null)
                {
                    dim = new InvariantCultureIgnoreCaseDictionary();
                    this.dimensions = dim;
                }
                dim["height"] = value;
            }
        }

        [IgnoreDataMember]
		public virtual string tax_status
		{
			get => this["tax_status", null]?.ToString();
			// Values are lowercased with invariant culture before storing, e.g. "Taxable" is
			// stored as "taxable"; null stays null.
			set => this["tax_status"] = value?.ToLowerInvariant();
		}

		[IgnoreDataMember]
		public virtual string sale_price
		{
			get => this["sale_price", ""]?.ToString();
			set => this["sale_price"] = value;
		}

		[IgnoreDataMember]
		public virtual bool? manage_stock
		{
			get => this["manage_stock", ""]?.ToString().TryParseValueOrNullable<bool>();
			// Assigning null stores false, not null.
			set => this["manage_stock"] = value ?? default(bool);
		}



		[IgnoreDataMember]
		public virtual decimal? stock_quantity
		{
			get => this.GetNullableScalarValue<decimal>("stock_quantity");
			// Assigning null stores null (no quantity); fractions are truncated toward zero, e.g.
			// 4.9 is stored as 4.
			set => this["stock_quantity"] = (long?)value;
		}


		[IgnoreDataMember]
		public override List<ProductVariantModel> variants
		{
			get
			{
				// Variants are read from "variants", as ProductModel reads them; a converted list is
				// cached back under that key.
				var raw = this["variants", null];
				List<ProductVariantModel> vars;
				if (raw is List<ProductVariantModel>)
					return (List<ProductVariantModel>)raw;


				vars = InvariantCultureIgnoreCaseDictionary.FromNewtonsoftJArrayToListInvariants<ProductVariantModel>(raw);
				// When the conversion gives null, nothing is stored, so the raw entry stays in
				// place for later reads.
				if (vars == null)
					return null;
				this["variants"] = vars;
				return vars;


			}
			set
			{
				// Null is ignored.
				if (value != null)
					this["variants"] = value;
			}
		}


		/// <summary>
		/// categories, tags and meta_data each read their list through GetListOfObjects; their
		/// setters store the given list under the key unchanged, null included.
		/// </summary>
		[IgnoreDataMember]
		public virtual List<IdNameDictionaryModel> categories
		{
			get => this.GetListOfObjects<IdNameDictionaryModel>("categories");
			set => this["categories"] = value;
		}



		[IgnoreDataMember]
		public virtual List<IdNameDictionaryModel> tags
		{
			get => this.GetListOfObjects<IdNameDictionaryModel>("tags");
			set => this["tags"] = value;
		}



		[IgnoreDataMember]
		public virtual List<IdNameDictionaryModel> meta_data
		{
			get => this.GetListOfObjects<IdNameDictionaryModel>("meta_data");

			set => this["meta_data"] = value;
		}


	}
}
