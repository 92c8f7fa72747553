/*
 * Holds scalar columns and relationships of the SZAMFEJT entity for the Entity Framework object
 * layer, built on EntityObject and its relationship manager. Each scalar setter wraps its field
 * assignment in a changing/changed notification pair, so a tracked entity records the old value
 * and marks the column modified before SaveChanges writes it. Navigation getters look up an
 * EntityReference or EntityCollection by qualified relationship name and target role name, so
 * those strings must match the model metadata. The Reference properties and collection setters act
 * only on non-null values, which lets DataContract deserialization plug relationship objects back
 * into the entity.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace Ber
{
    #region Entities
    
    public partial class SZAMFEJT : EntityObject
    {
        #region Primitive Properties

        /// <summary>
        /// EntityKeyProperty=false and IsNullable=true tell the object layer that this column is
        /// outside the key and may hold null. The same pair is repeated on every scalar below.
        /// DataMemberAttribute keeps the property in DataContract serialization.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> SzakOktKepzTerSulySzorzo
        {
            get
            {
                // Returns the stored backing field as is. Null means nothing has been set or
                // loaded for this column, which is distinct from a zero multiplier.
                return _SzakOktKepzTerSulySzorzo;
            }
            set
            {
                // Must run before the field changes. For a tracked entity the state manager reads
                // the current value here and keeps it as the original. The name string must equal
                // the property name exactly so tracking maps it to the right model property.
                this.ReportPropertyChanging("SzakOktKepzTerSulySzorzo");
                // For a nullable value, SetValidValue passes the value through unchanged, null
                // included. For example, 1.5 assigned over null is stored as 1.5.
                _SzakOktKepzTerSulySzorzo = StructuralObject.SetValidValue(value);
                // Completes the notification pair and raises PropertyChanged. Example: changing
                // 1.0 to 1.5 on an unchanged tracked entity moves it to Modified with 1.0 kept as
                // the original value. Reversing the order of the two calls would lose that
                // original.
                this.ReportPropertyChanged("SzakOktKepzTerSulySzorzo");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> SzakOkSzochoKedv
        {
            get
            {
                // Three states: true, false and null. Callers must treat null as its own case
                // rather than as false.
                return _SzakOkSzochoKedv;
            }
            set
            {
                // Same ordering rule as every setter here: report the change before assigning,
                // report completion after.
                this.ReportPropertyChanging("SzakOkSzochoKedv");
                // Null is accepted because the property is declared nullable, so clearing the flag
                // is done by assigning null.
                _SzakOkSzochoKedv = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzakOkSzochoKedv");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> SzakOktErintettNapokSzama
        {
            get
            {
                // Reading .Value on this nullable decimal throws InvalidOperationException when it
                // is null, so check HasValue first.
                return _SzakOktErintettNapokSzama;
            }
            set
            {
                this.ReportPropertyChanging("SzakOktErintettNapokSzama");
                // Stores the decimal without range checks. Zero and negative values are kept as
                // given.
                _SzakOktErintettNapokSzama = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzakOktErintettNapokSzama");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> SzakOktTenylegesOrakSzama
        {
            get
            {
                // Null is returned when no hours are stored. Arithmetic with a null nullable
                // decimal yields null rather than zero.
                return _SzakOktTenylegesOrakSzama;
            }
            set
            {
                this.ReportPropertyChanging("SzakOktTenylegesOrakSzama");
                // No validation beyond nullability happens here, so any limits on the hour count
                // must be enforced by callers.
                _SzakOktTenylegesOrakSzama = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzakOktTenylegesOrakSzama");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> SzakOktMaxMunkaora
        {
            get
            {
                // Returns the stored maximum directly. Nothing in this getter relates it to the
                // actual-hours property above.
                return _SzakOktMaxMunkaora;
            }
            set
            {
                this.ReportPropertyChanging("SzakOktMaxMunkaora");
                // Assigned only between the two notifications, so the state manager sees both the
                // old and the new value.
                _SzakOktMaxMunkaora = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzakOktMaxMunkaora");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> SzakOktKedvOsszeg
        {
            get
            {
                // Amount column read straight from the backing field. Decimal keeps exact
                // fractional digits for monetary values.
                return _SzakOktKedvOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("SzakOktKedvOsszeg");
                // For example, assigning 1500 over 1000 on a tracked entity records 1000 as the
                // original, and SaveChanges then includes this column in its update.
                _SzakOktKedvOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzakOktKedvOsszeg");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> SzakOktVizsgaKedvAlap
        {
            get
            {
                // Nullable base amount, returned without any derivation. It is not computed from
                // other properties in this class.
                return _SzakOktVizsgaKedvAlap;
            }
            set
            {
                this.ReportPropertyChanging("SzakOktVizsgaKedvAlap");
                // Null passes through SetValidValue, letting a caller clear a previously stored
                // base.
                _SzakOktVizsgaKedvAlap = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzakOktVizsgaKedvAlap");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> SzakOktVizsgaKedvOsszeg
        {
            get
            {
                // Read as stored; no consistency with the base amount is checked by this property.
                return _SzakOktVizsgaKedvOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("SzakOktVizsgaKedvOsszeg");
                // The notification names must match this property exactly, or the change is not
                // attributed to this column.
                _SzakOktVizsgaKedvOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzakOktVizsgaKedvOsszeg");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> SzakOktDualTenylNapokSzama
        {
            get
            {
                // Returns the stored day count as a nullable decimal, so fractional days are
                // representable.
                return _SzakOktDualTenylNapokSzama;
            }
            set
            {
                this.ReportPropertyChanging("SzakOktDualTenylNapokSzama");
                // Follows the same changing, assign, changed sequence as the other scalar setters.
                _SzakOktDualTenylNapokSzama = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzakOktDualTenylNapokSzama");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> SzakOktDualKedvOsszeg
        {
            get
            {
                // Amount read as stored; null and zero remain distinguishable.
                return _SzakOktDualKedvOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("SzakOktDualKedvOsszeg");
                // No rounding is applied on assignment; the database column type decides the
                // stored precision.
                _SzakOktDualKedvOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzakOktDualKedvOsszeg");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string OstermeloAdozasiForma
        {
            get
            {
                // Returns the string as stored, which may be null or empty.
                return _OstermeloAdozasiForma;
            }
            set
            {
                this.ReportPropertyChanging("OstermeloAdozasiForma");
                // The true argument tells SetValidValue that null is allowed. With false it would
                // throw ConstraintException on null. Empty strings pass through unchanged.
                _OstermeloAdozasiForma = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("OstermeloAdozasiForma");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> MunkPiacKIVAKedvKerdes18Honapig
        {
            get
            {
                // Tri-state flag: null means unanswered, distinct from an explicit false.
                return _MunkPiacKIVAKedvKerdes18Honapig;
            }
            set
            {
                this.ReportPropertyChanging("MunkPiacKIVAKedvKerdes18Honapig");
                // Null, true and false are all stored as given.
                _MunkPiacKIVAKedvKerdes18Honapig = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MunkPiacKIVAKedvKerdes18Honapig");
            }
        }

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_SZAMFEJT_JOGVISZONY", "JOGVISZONY")]
        public JOGVISZONY JOGVISZONY
        {
            get
            {
                // Resolves the reference by relationship name and target role, then returns its
                // Value. Value can be null when no related entity is loaded or linked, so check
                // before dereferencing. JOGVISZONYReference.Load fetches it explicitly.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("DBForintBerModel.FK_SZAMFEJT_JOGVISZONY", "JOGVISZONY").Value;
            }
            // Assigning a related entity links it through the relationship manager, and assigning
            // null removes the link. On a tracked entity this is recorded as a relationship
            // change.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("DBForintBerModel.FK_SZAMFEJT_JOGVISZONY", "JOGVISZONY").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<JOGVISZONY> JOGVISZONYReference
        {
            get
            {
                // Returns the EntityReference itself, giving access to Load, IsLoaded and
                // EntityKey without reading Value.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("DBForintBerModel.FK_SZAMFEJT_JOGVISZONY", "JOGVISZONY");
            }
            set
            {
                // A null assignment is ignored and the existing reference stays. A non-null one
                // goes to InitializeRelatedReference, which wires an existing reference object,
                // such as one produced by deserialization, into this entity.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<JOGVISZONY>("DBForintBerModel.FK_SZAMFEJT_JOGVISZONY", "JOGVISZONY", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_SZAMFEJT_KTGHELY", "KTGHELY")]
        public KTGHELY KTGHELY
        {
            get
            {
                // Same lookup pattern as JOGVISZONY, using the FK_SZAMFEJT_KTGHELY relationship
                // and the KTGHELY role. The strings must match the attribute above the property.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KTGHELY>("DBForintBerModel.FK_SZAMFEJT_KTGHELY", "KTGHELY").Value;
            }
            // Setting null unlinks the KTGHELY; setting an entity replaces any previous one, since
            // the reference holds at most one.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KTGHELY>("DBForintBerModel.FK_SZAMFEJT_KTGHELY", "KTGHELY").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<KTGHELY> KTGHELYReference
        {
            get
            {
                // Use this to test IsLoaded or call Load before reading KTGHELY when the related
                // row may not be loaded yet.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KTGHELY>("DBForintBerModel.FK_SZAMFEJT_KTGHELY", "KTGHELY");
            }
            set
            {
                // Only non-null references are initialised; assigning null leaves the current
                // reference untouched.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<KTGHELY>("DBForintBerModel.FK_SZAMFEJT_KTGHELY", "KTGHELY", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_SZAMFEJT_LEVONAS", "Levonas")]
        public Levonas Levonas
        {
            get
            {
                // The role name here is spelled Levonas, matching the property and the navigation
                // attribute, not an upper-case form.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Levonas>("DBForintBerModel.FK_SZAMFEJT_LEVONAS", "Levonas").Value;
            }
            // Writes through the same EntityReference the getter reads, so the change is visible
            // at once through LevonasReference.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Levonas>("DBForintBerModel.FK_SZAMFEJT_LEVONAS", "Levonas").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Levonas> LevonasReference
        {
            get
            {
                // Exposes the reference object for explicit loading or for reading the related key
                // without loading the entity.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Levonas>("DBForintBerModel.FK_SZAMFEJT_LEVONAS", "Levonas");
            }
            set
            {
                // Ignores null so that a serializer passing an empty member does not discard the
                // relationship.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Levonas>("DBForintBerModel.FK_SZAMFEJT_LEVONAS", "Levonas", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_NORA_SZAMFEJT", "NORA")]
        public NORA NORA
        {
            get
            {
                // The relationship name lists NORA before SZAMFEJT, but this end still exposes a
                // single NORA through a reference.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NORA>("DBForintBerModel.FK_NORA_SZAMFEJT", "NORA").Value;
            }
            // Null clears the link; a new entity replaces the old one in this single-valued
            // reference.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NORA>("DBForintBerModel.FK_NORA_SZAMFEJT", "NORA").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<NORA> NORAReference
        {
            get
            {
                // Returns the reference wrapper; Value on it is the same object the NORA property
                // returns.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NORA>("DBForintBerModel.FK_NORA_SZAMFEJT", "NORA");
            }
            set
            {
                // Non-null values are handed to InitializeRelatedReference; null does nothing.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<NORA>("DBForintBerModel.FK_NORA_SZAMFEJT", "NORA", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK__SZTAVOL__000000000000538C", "SZTAVOL")]
        public EntityCollection<SZTAVOL> SZTAVOL
        {
            get
            {
                // Returns the live EntityCollection for this relationship. Add and Remove on it
                // change the relationship itself. Enumerating shows only members already loaded
                // unless Load is called.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SZTAVOL>("DBForintBerModel.FK__SZTAVOL__000000000000538C", "SZTAVOL");
            }
            set
            {
                // There is no plain replace: a null assignment is ignored, and a non-null
                // collection is attached through InitializeRelatedCollection, the path
                // deserialization takes.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SZTAVOL>("DBForintBerModel.FK__SZTAVOL__000000000000538C", "SZTAVOL", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_BERPOTLEK_SZAMFEJTES", "SZBERPOT")]
        public EntityCollection<SZBERPOT> SZBERPOT
        {
            get
            {
                // Same collection pattern as SZTAVOL, over the FK_BERPOTLEK_SZAMFEJTES
                // relationship with role SZBERPOT.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SZBERPOT>("DBForintBerModel.FK_BERPOTLEK_SZAMFEJTES", "SZBERPOT");
            }
            set
            {
                // Null is ignored, so the existing SZBERPOT collection cannot be cleared this way;
                // remove members from the collection instead.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SZBERPOT>("DBForintBerModel.FK_BERPOTLEK_SZAMFEJTES", "SZBERPOT", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_JUTTATAS_SZAMFEJTES", "SZEJUT")]
        public EntityCollection<SZEJUT> SZEJUT
        {
            get
            {
                // Each SZEJUT added to this collection becomes related to this SZAMFEJT when
                // changes are saved.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SZEJUT>("DBForintBerModel.FK_JUTTATAS_SZAMFEJTES", "SZEJUT");
            }
            set
            {
                // Attaches only a non-null collection; otherwise the current one stays.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SZEJUT>("DBForintBerModel.FK_JUTTATAS_SZAMFEJTES", "SZEJUT", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_SzamfejtFelosztas_SZAMFEJT", "SzamfejtFelosztas")]
        public EntityCollection<SzamfejtFelosztas> SzamfejtFelosztas
        {
            get
            {
                // Live collection keyed by the FK_SzamfejtFelosztas_SZAMFEJT relationship. Count
                // reflects loaded members only.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SzamfejtFelosztas>("DBForintBerModel.FK_SzamfejtFelosztas_SZAMFEJT", "SzamfejtFelosztas");
            }
            set
            {
                // Null is ignored; non-null collections are initialised into the relationship
                // manager.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SzamfejtFelosztas>("DBForintBerModel.FK_SzamfejtFelosztas_SZAMFEJT", "SzamfejtFelosztas", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_SzamfejtModositottAdat_SZAMFEJT", "SzamfejtModositottAdat")]
        public EntityCollection<SzamfejtModositottAdat> SzamfejtModositottAdat
        {
            get
            {
                // Returns the related SzamfejtModositottAdat rows as a live collection over the
                // matching relationship.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SzamfejtModositottAdat>("DBForintBerModel.FK_SzamfejtModositottAdat_SZAMFEJT", "SzamfejtModositottAdat");
            }
            set
            {
                // Non-null values only; a null assignment leaves the collection as it was.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SzamfejtModositottAdat>("DBForintBerModel.FK_SzamfejtModositottAdat_SZAMFEJT", "SzamfejtModositottAdat", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_SZLEVONAS_SZAMFEJTES", "SZLEVON")]
        public EntityCollection<SZLEVON> SZLEVON
        {
            get
            {
                // Note the relationship name FK_SZLEVONAS_SZAMFEJTES differs from the role name
                // SZLEVON; both must stay as written.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SZLEVON>("DBForintBerModel.FK_SZLEVONAS_SZAMFEJTES", "SZLEVON");
            }
            set
            {
                // Only a non-null collection is attached.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SZLEVON>("DBForintBerModel.FK_SZLEVONAS_SZAMFEJTES", "SZLEVON", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_SZNEMRENDSZERESJUT_SZAMFEJETES", "SZNEMREND")]
        public EntityCollection<SZNEMREND> SZNEMREND
        {
            get
            {
                // The relationship string is spelled FK_SZNEMRENDSZERESJUT_SZAMFEJETES. It must
                // match the model exactly as written, or the lookup fails at run time.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SZNEMREND>("DBForintBerModel.FK_SZNEMRENDSZERESJUT_SZAMFEJETES", "SZNEMREND");
            }
            set
            {
                // Null is skipped; a non-null collection is attached to this entity's relationship
                // manager.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SZNEMREND>("DBForintBerModel.FK_SZNEMRENDSZERESJUT_SZAMFEJETES", "SZNEMREND", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_SZTBELLATAS_SZAMFEJTES", "SZTBEL")]
        public EntityCollection<SZTBEL> SZTBEL
        {
            get
            {
                // Live EntityCollection over FK_SZTBELLATAS_SZAMFEJTES; call Load before
                // enumerating if the related rows were not included in the query.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SZTBEL>("DBForintBerModel.FK_SZTBELLATAS_SZAMFEJTES", "SZTBEL");
            }
            set
            {
                // As with the other collection setters, null is ignored and anything else goes to
                // InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SZTBEL>("DBForintBerModel.FK_SZTBELLATAS_SZAMFEJTES", "SZTBEL", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_TeljBerFelosztas_SZAMFEJT", "TeljBerFelosztas")]
        public EntityCollection<TeljBerFelosztas> TeljBerFelosztas
        {
            get
            {
                // Returns TeljBerFelosztas rows related through FK_TeljBerFelosztas_SZAMFEJT;
                // modifying the collection changes the relationship.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TeljBerFelosztas>("DBForintBerModel.FK_TeljBerFelosztas_SZAMFEJT", "TeljBerFelosztas");
            }
            set
            {
                // Only a non-null collection reaches InitializeRelatedCollection; null leaves the
                // current collection in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TeljBerFelosztas>("DBForintBerModel.FK_TeljBerFelosztas_SZAMFEJT", "TeljBerFelosztas", value);
                }
            }
        }

        #endregion

    }
    
    #endregion
    
}
